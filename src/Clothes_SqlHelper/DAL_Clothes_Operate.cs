/*
 * Runs parameterized PostgreSQL queries against the clothing database and returns each result as a
 * new DataTable. Every public method passes fixed SQL and its arguments to one private helper,
 * which opens a fresh connection per call, binds arguments by position and fills the table, so
 * calls share no state.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace Clothes_SqlHelper
{
    /// <summary>
    /// 服装数据库的数据访问层
    /// </summary>
    public static class DAL_Clothes_Operate
    {
        /// <summary>
        /// 执行带参数(@p0、@p1…)的查询，返回结果表
        /// </summary>
        private static DataTable Query(string sql, params string[] values)
        {
            // The connection string comes from the "Clothes" entry in configuration. The
            // connection and command are disposed once the filled table is returned.
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Clothes"].ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                // The i-th value binds to @p{i}, so argument order must match placeholder order;
                // in vipcard, name is @p0, phone @p1 and card number @p2.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                DataTable dt = new DataTable();
                // Fill opens the closed connection itself and closes it again afterwards.
                new NpgsqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 该VIP卡号的消费明细
        /// </summary>
        public static DataTable consumerdetails(string UserVIPNO)
        {
            return Query("SELECT goodsname, saledate, qty, total FROM sale WHERE vipno = @p0 ORDER BY saledate", UserVIPNO);
        }

        /// <summary>
        /// 该VIP卡号的积分兑换明细
        /// </summary>
        public static DataTable creditsexchange(string UserVIPNO)
        {
            return Query("SELECT goodsname, exchangedate, pqty FROM exchange WHERE vipno = @p0 ORDER BY exchangedate", UserVIPNO);
        }

        /// <summary>
        /// 姓名、手机号与VIP卡号都相符的VIP卡
        /// </summary>
        public static DataTable vipcard(string UserName, string UserPhone, string UserVIPNO)
        {
            return Query("SELECT vipno FROM vipcard WHERE name = @p0 AND phone = @p1 AND vipno = @p2", UserName, UserPhone, UserVIPNO);
        }

        /// <summary>
        /// 该VIP卡号的积分
        /// </summary>
        public static DataTable balance(string UserVIPNO)
        {
            return Query("SELECT balance FROM vipcard WHERE vipno = @p0", UserVIPNO);
        }
    }
}
