/*
 * Lists a VIP member's points-redemption records and shows the summed pqty column in the repeater
 * footer. Page_Load works only on the first request: it takes UserVIPNO from the query string and
 * fetches rows through DAL_Clothes_Operate.creditsexchange. It then either registers a client-side
 * sAlert for an empty result or binds the repeater. The repeater's ItemDataBound handler adds each
 * item's pqty into Total_pqty before writing it into the footer label.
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
    public partial class CreditsExchange : System.Web.UI.Page
    {
        private string WeiXinID = string.Empty;
        private string UserVIPNO = string.Empty;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                WeiXinID = "oPlaceholderOpenId000000000";
                UserVIPNO = Request.QueryString["UserVIPNO"] ?? string.Empty;
                DataTable dt = DAL_Clothes_Operate.creditsexchange(UserVIPNO);
                // An empty table skips DataBind, so the footer total is never written.
                if (!(dt.Rows.Count > 0))
                {
                    string Alert = "您的积分兑换记录为空！";
                    this.ClientScript.RegisterStartupScript(this.GetType(), "sAlert", "<script>sAlert('" + Alert + "')</script>");
                }
                else
                {
                    Repeater_CreditsExchange.DataSource = dt;
                    Repeater_CreditsExchange.DataBind();
                }
            }
        }
        /// <summary>
        /// Running sum of pqty. It starts at 0 for each page instance and grows only while the
        /// repeater binds; for example, rows of 1 and 4 give 5 at the footer.
        /// </summary>
        private double Total_pqty;
        /// <summary>
        /// 求数量总和
        /// </summary>
        protected void Repeater_CreditsExchange_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {//判断是否行时循环
                DataRowView rowv = (DataRowView)e.Item.DataItem;  //获取绑定的数据
                Total_pqty += Convert.ToDouble(rowv["pqty"]);//实现对pqty的字段求和！
            }
            if (e.Item.ItemType == ListItemType.Footer)//判断一个项是否为脚注,只有脚注类型。
            {
                if (e.Item.FindControl("Label_pqty") != null)//判断该控件是否为空！
                {
                    Label lbPqty = (Label)e.Item.FindControl("Label_pqty");//根据ID获取相应的控件！
                    lbPqty.Text = string.Format("{0}", Total_pqty);//注脚的Label控件赋值！
                }
            }
        }
    }
}
