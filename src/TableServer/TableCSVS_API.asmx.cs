/*
 * Exposes an ASMX web service whose methods pass their work to BLL_DealData.BLL_DealDatas. Besides
 * a fixed-text test method, one method checks whether a customer matching name, phone and VIP card
 * number exists, and another returns a card's points balance as a string. The ScriptMethod
 * attributes with ResponseFormat.Json make script callers receive JSON instead of XML. The service
 * keeps no fields, so calls share no state here.
 */
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;
using BLL_DealData;
using Clothes_SqlHelper;

namespace TableServer
{
    /// <summary>
    /// 会员信息与VIP卡积分查询服务
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class TableCSVS_API : System.Web.Services.WebService
    {

        [WebMethod(Description = "一个简单的Hello World!")]
        public string HelloWorld()
        {
            // Returns a constant and reads no data, so it only shows that the endpoint responds.
            return "Hello World";
        }

        ///------------------------------几个接口的封装-----------------------------///

        ///1：用于判断是否已存在该客户（一个通过会员信息来判断是否有该客户销售信息记录的方法）
        ///参数：
        ///UserName:账户姓名
        ///UserPhone:账户手机号(用于区别不同客户，注意：这里手机号要用15个字符后面空字符两个)，一个用PPTD(魅力)来替代！
        ///UserVIPNO:账户VIP卡号
        ///
        #region--【接口2】根据用户信息是否有VIP卡信息和销售信息VIP卡信息方法

        /// <summary>
        /// 一个接收用户名、手机号码、VIP卡号进行核对管家婆服装s数据库里是否有该客户存在
        /// </summary>
        [WebMethod(Description = "一个接收用户名、手机号码、VIP卡号进行核对管家婆服装s数据库里是否有该客户存在")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]//json序列化，不需要此标记则返回的XML格式！
        public bool ExitOrNot_Point_User_Clothes(string UserName, string UserPhone, string UserVIPNO)
        {

            // Arguments are forwarded unchanged with no checks here, so any phone padding
            // described above has to be supplied by the caller or the business layer.
            return BLL_DealData.BLL_DealDatas.ExitOrNot_Point_User_Clothes(UserName, UserPhone, UserVIPNO);
        }
        #endregion

        ///接：根据该客户的VIP卡号查询VIP卡积分的接口
        ///参数：
        ///UserVIPNO:账户VIP卡号
        ///
        #region--【接口3】一个根据会员VIPNO(会员VIP卡号)查询管家婆服装s数据库里VIP卡积分的方法

        /// <summary>
        /// 一个传入会员VIPNO(会员VIP卡号)来查询管家婆服装s数据库里是否有该客户的VIP卡积分的Balance方法
        /// </summary>
        [WebMethod(Description = "一个根据会员VIPNO(会员VIP卡号)查询VIP卡积分的方法")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]//json序列化，不需要此标记则返回的XML格式！
        public string Balance(string UserVIPNO)
        {
            // The balance comes back as text produced by the business layer and is not parsed or
            // validated here.
            return BLL_DealData.BLL_DealDatas.Balance(UserVIPNO);
        }
        #endregion

    }

}
