namespace Senparc.Weixin.MP.Sample.WebForms.WEB
{
    public partial class ConsumerDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Repeater Repeater_ConsumerDetails;
    }
}
