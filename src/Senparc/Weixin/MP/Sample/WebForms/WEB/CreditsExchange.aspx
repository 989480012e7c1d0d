<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CreditsExchange.aspx.cs" Inherits="Senparc.Weixin.MP.Sample.WebForms.WEB.CreditsExchange" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>积分兑换</title>
    <script type="text/javascript">function sAlert(msg) { alert(msg); }</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="Repeater_CreditsExchange" runat="server" OnItemDataBound="Repeater_CreditsExchange_ItemDataBound">
            <HeaderTemplate><table><tr><th>商品</th><th>日期</th><th>积分</th></tr></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("goodsname") %></td><td><%# Eval("exchangedate", "{0:yyyy-MM-dd}") %></td><td><%# Eval("pqty") %></td></tr></ItemTemplate>
            <FooterTemplate><tr><td colspan="2">合计</td><td><asp:Label ID="Label_pqty" runat="server" /></td></tr></table></FooterTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
