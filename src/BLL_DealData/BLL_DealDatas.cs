/*
 * Checks a VIP card against the data access layer and reads its points, reducing each result table
 * to a bool or a string.
 */
using System.Data;
using Clothes_SqlHelper;

namespace BLL_DealData
{
    /// <summary>
    /// 业务逻辑层：VIP卡的核对与积分
    /// </summary>
    public static class BLL_DealDatas
    {
        /// <summary>
        /// 库里是否有姓名、手机号与VIP卡号都相符的VIP卡
        /// </summary>
        public static bool ExitOrNot_Point_User_Clothes(string UserName, string UserPhone, string UserVIPNO)
        {
            // True when any row matches all three values, so duplicate matching rows still give
            // true.
            return DAL_Clothes_Operate.vipcard(UserName, UserPhone, UserVIPNO).Rows.Count > 0;
        }

        /// <summary>
        /// VIP卡积分；无此卡时为空字符串
        /// </summary>
        public static string Balance(string UserVIPNO)
        {
            DataTable dt = DAL_Clothes_Operate.balance(UserVIPNO);
            // Only the first row is read. A database null also gives an empty string.
            return dt.Rows.Count > 0 ? dt.Rows[0]["balance"].ToString() : string.Empty;
        }
    }
}
