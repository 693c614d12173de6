/*
 * Shows the logged-in account and its expiry time, both read from the session.
 */
using Base;

namespace 客户端
{
    public partial class ShowInfo : Base.BaseForm
    {
        public ShowInfo()
        {
            InitializeComponent();
            lbl_Account.Text = "帐号：" + Session.GetSession()["account"];
            // EndTime must be stored as a DateTime; a string or a missing value makes this cast
            // throw.
            lbl_EndTime.Text = "到期时间：" + ((System.DateTime)Session.GetSession()["EndTime"]).ToString("yyyy-MM-dd HH:mm");
        }
    }
}
