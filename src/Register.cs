/*
 * Registration window. It checks the account, password and confirmation fields, inserts the
 * account through GetOper on the current line, and closes on success.
 */
using System;

using Base;

namespace 客户端
{
    public partial class Register : Base.BaseForm
    {
        public Register()
        {
            InitializeComponent();
        }

        private void btn_Reg_Click(object sender, EventArgs e)
        {
            // Fields are trimmed before both the checks and the insert, so surrounding spaces
            // never reach the database.
            if (this.txt_Account.Text.Trim() == "" || this.txt_Pwd.Text.Trim() == "")
            {
                ShowMessage("请输入帐号密码!");
                return;
            }
            if (this.txt_Pwd.Text.Trim() != this.txt_Pwd2.Text.Trim())
            {
                ShowMessage("两次输入的密码不一致!");
                return;
            }
            string ret = string.Empty;
            // 新帐号没有订购，到期时间即为现在
            if (GetOper().AddUser(txt_Account.Text.Trim(), txt_Pwd.Text.Trim(), ref ret, BaseForm.SoftName, 1, txt_QQ.Text.Trim(), txt_Tel.Text.Trim(), DateTime.Now, "注册帐号"))
            {
                ShowMessage("注册成功!");
                Close();
            }
            else
            {
                // ret holds the message chosen by AddUser, such as the existing-name text.
                ShowMessage(ret);
            }
        }
    }
}
