/*
 * PostgreSQL data access for one connection string. Each call opens its own connection, runs one
 * statement with Npgsql parameters and disposes it. Query returns a filled DataTable and Execute
 * returns the affected row count. The public methods use them for the user, comment, team and
 * signal tables.
 */
using System;
using System.Data;
using Npgsql;

namespace Base
{
    /// <summary>
    /// 服务器数据访问：一条线路（Config.ini 中 Net1 或 Net2 的连接串）上的 PostgreSQL
    /// </summary>
    public class Oper
    {
        private readonly string connectionString;

        public Oper(string connectionString)
        {
            this.connectionString = connectionString;
        }

        private DataTable Query(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                // The adapter opens and closes the connection itself, which is why Query has no
                // Open call.
                new NpgsqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        private int Execute(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                // ExecuteNonQuery needs an open connection, unlike the adapter path.
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 登录验证：帐号不存在或密码错误返回 false，mes 为提示
        /// </summary>
        public bool CheckUser(string account, string pwd, ref string mes, string table, ref string power, string softName, ref string endTime, ref string itemId)
        {
            DataTable user = Query("SELECT strpwd, npower, dtendtime, nitemid FROM " + table + " WHERE strsoftname = @soft AND straccount = @account",
                new NpgsqlParameter("soft", softName), new NpgsqlParameter("account", account));
            // A missing account and a wrong password give the same message. The password must
            // match the stored text exactly, and the ref outputs are written only on success.
            if (user.Rows.Count == 0 || user.Rows[0]["strpwd"].ToString() != pwd)
            {
                mes = "帐号或密码错误";
                return false;
            }
            power = user.Rows[0]["npower"].ToString();
            endTime = ((DateTime)user.Rows[0]["dtendtime"]).ToString("yyyy-MM-dd HH:mm:ss");
            itemId = user.Rows[0]["nitemid"].ToString();
            return true;
        }

        /// <summary>
        /// 添加帐号：已存在时返回 false，ret 为"用户名已存在"
        /// </summary>
        public bool AddUser(string account, string pwd, ref string ret, string softName, int power, string qq, string tel, DateTime endTime, string remark)
        {
            // ON CONFLICT over (strsoftname, straccount) requires a unique constraint on those
            // columns.
            int n = Execute("INSERT INTO td_user (strsoftname, straccount, strpwd, npower, strqq, strtel, dtendtime, strremark) "
                + "VALUES (@soft, @account, @pwd, @power, @qq, @tel, @end, @remark) ON CONFLICT (strsoftname, straccount) DO NOTHING",
                new NpgsqlParameter("soft", softName), new NpgsqlParameter("account", account), new NpgsqlParameter("pwd", pwd),
                new NpgsqlParameter("power", power), new NpgsqlParameter("qq", qq), new NpgsqlParameter("tel", tel),
                new NpgsqlParameter("end", endTime), new NpgsqlParameter("remark", remark));
            // An existing account makes the insert affect 0 rows, which becomes the "user name
            // exists" message.
            ret = n == 0 ? "用户名已存在" : "注册成功";
            return n > 0;
        }

        /// <summary>
        /// 在线心跳：记下帐号最近在线的时间
        /// </summary>
        public void UpdateOnLineInfo(string account, string softName)
        {
            // Uses the database clock. An unknown account simply updates no rows.
            Execute("UPDATE td_user SET dtonline = now() WHERE strsoftname = @soft AND straccount = @account",
                new NpgsqlParameter("soft", softName), new NpgsqlParameter("account", account));
        }

        /// <summary>
        /// 专家评论，最新的在前
        /// </summary>
        public DataTable GetzjzlList()
        {
            // COALESCE turns a missing photo into an empty bytea, so callers get a zero-length
            // byte array instead of DBNull. Rows with equal times fall back to nid order.
            return Query("SELECT z.nid, z.nzjid, z.strtitle, e.strname, z.strcontent, z.dtaddtime, COALESCE(e.strphoto, ''::bytea) AS strphoto "
                + "FROM td_zjzl z JOIN td_expert e ON e.nid = z.nzjid ORDER BY z.dtaddtime DESC, z.nid DESC");
        }

        /// <summary>
        /// 名称包含 name 的交易团队
        /// </summary>
        public DataTable GetWorkItmesList(string name)
        {
            // strpos does a case-sensitive substring match, so an empty name matches every row.
            return Query("SELECT nid, strname, n2, strqq, strremark FROM td_workitems WHERE strpos(strname, @name) > 0 ORDER BY nid",
                new NpgsqlParameter("name", name));
        }

        /// <summary>
        /// 一个团队的交易信号，最新的在前
        /// </summary>
        public DataTable GetjyxhList(int itemId)
        {
            // Signals with equal times are ordered by nid, newest first.
            return Query("SELECT strcontent, dtaddtime FROM td_jyxh WHERE nitemid = @item ORDER BY dtaddtime DESC, nid DESC",
                new NpgsqlParameter("item", itemId));
        }
    }
}
