/*
 * Shows a form at the given screen point that lists, for one item id, each row's dtaddtime as
 * month-day hour:minute followed by its strcontent. It holds the session's "jyxh" flag true from
 * construction until the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Base;

namespace 客户端
{
    public partial class jyxhInfo : Base.BaseForm
    {
        public jyxhInfo(string account, int itemId, int X, int Y)
        {
            InitializeComponent();
            Location = new Point(X, Y);
            // 窗口打开期间 jyxh 为 true，TD_Client1 的定时器据此不再打开第二个
            Session.GetSession().Add("jyxh", true);
            foreach (DataRow row in GetOper().GetjyxhList(itemId).Rows)
            {
                lb_jyxh.Items.Add(((DateTime)row["dtaddtime"]).ToString("MM-dd HH:mm") + "  " + row["strcontent"]);
            }
        }

        private void jyxhInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores false rather than removing the key, so later reads of "jyxh" still find a
            // boolean.
            Session.GetSession().Add("jyxh", false);
        }
    }
}
