/*
 * Shows a VIP member's consumption detail rows in a repeater and totals two columns in its footer.
 * On the first request, Page_Load reads the card number from the query string and fetches a
 * DataTable through DAL_Clothes_Operate.consumerdetails. It then either registers a client alert
 * for an empty result or binds the table. Binding raises ItemDataBound for each item and then for
 * the footer, so the Qty and Total sums kept in instance fields are complete when the footer
 * labels are written.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Clothes_SqlHelper;

namespace Senparc.Weixin.MP.Sample.WebForms.WEB
{
    public partial class ConsumerDetails : System.Web.UI.Page
    {
        private string WeiXinID = string.Empty;
        private string UserVIPNO = string.Empty;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing parameter becomes an empty string and is still passed to the lookup.
                UserVIPNO = Request.QueryString["UserVIPNO"] ?? string.Empty;
                DataTable dt = DAL_Clothes_Operate.consumerdetails(UserVIPNO);
                // With zero rows the repeater is never bound, so ItemDataBound does not run and
                // the footer totals stay unset.
                if (!(dt.Rows.Count > 0))
                {
                    string Alert = "您的消费明细记录为空！";
                    this.ClientScript.RegisterStartupScript(this.GetType(), "sAlert", "<script>sAlert('" + Alert + "')</script>");
                }
                else
                {
                    Repeater_ConsumerDetails.DataSource = dt;
                    Repeater_ConsumerDetails.DataBind();
                }
            }
        }
        /// <summary>
        /// 求数量总和！
        /// </summary>
        private double Total_Qty;
        /// <summary>
        /// 求金额总和！
        /// </summary>
        private double Total_Total;
        /// <summary>
        /// Items arrive before the footer in one DataBind pass. For example, rows with Qty 2 and 3
        /// leave Total_Qty at 5 when the footer is reached.
        /// </summary>
        protected void Repeater_ConsumerDetails_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {//判断是否行时循环
                DataRowView rowv = (DataRowView)e.Item.DataItem;  //获取绑定的数据
                Total_Qty += Convert.ToDouble(rowv["Qty"]);//实现对Qty的字段求和！
                Total_Total += Convert.ToDouble(rowv["Total"]);//实现对Total的字段求和！
            }
            if (e.Item.ItemType == ListItemType.Footer)//判断一个项是否为脚注,只有脚注类型。
            {
                // Label_Total is looked up only after Label_Qty is found.
                if (e.Item.FindControl("Label_Qty") != null)//判断该控件是否为空！
                {
                    Label lbQty = (Label)e.Item.FindControl("Label_Qty");//根据ID获取相应的控件！
                    lbQty.Text = string.Format("{0}", Total_Qty);//注脚的Label控件赋值！
                    Label lbTotal = (Label)e.Item.FindControl("Label_Total");//根据ID获取相应的控件！
                    lbTotal.Text = string.Format("{0}", Total_Total);//注脚的Label控件赋值！
                }
            }
        }
    }
}
