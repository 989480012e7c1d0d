namespace Senparc.Weixin.MP.Sample.WebForms.WEB
{
    public partial class CreditsExchange
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Repeater Repeater_CreditsExchange;
    }
}
