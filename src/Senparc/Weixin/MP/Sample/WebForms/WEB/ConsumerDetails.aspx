<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ConsumerDetails.aspx.cs" Inherits="Senparc.Weixin.MP.Sample.WebForms.WEB.ConsumerDetails" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>消费明细</title>
    <script type="text/javascript">function sAlert(msg) { alert(msg); }</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="Repeater_ConsumerDetails" runat="server" OnItemDataBound="Repeater_ConsumerDetails_ItemDataBound">
            <HeaderTemplate><table><tr><th>商品</th><th>日期</th><th>数量</th><th>金额</th></tr></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("goodsname") %></td><td><%# Eval("saledate", "{0:yyyy-MM-dd}") %></td><td><%# Eval("Qty") %></td><td><%# Eval("Total") %></td></tr></ItemTemplate>
            <FooterTemplate><tr><td colspan="2">合计</td><td><asp:Label ID="Label_Qty" runat="server" /></td><td><asp:Label ID="Label_Total" runat="server" /></td></tr></table></FooterTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
