/*
 * Runs the login dialog. When shown, it fills the account and password boxes from values saved
 * under BaseForm.SoftName, and logs in at once if the saved auto-login flag is set. A login can
 * start from the picture button, Enter in the password box or auto-login. It saves the remember
 * and auto-login choices, checks the credentials through GetOper().CheckUser and, on success,
 * writes account, power, item id, end time and password into the shared Session, then closes with
 * DialogResult.OK. The trial link does the same with a one-day account named by the machine code.
 * The two radio buttons set which line number is kept under the "Net" session key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Base;
using System.IO;
using IWshRuntimeLibrary;

namespace 客户端
{
    public partial class Login : Base.BaseForm
    {
        /// <summary>
        /// Builds the designer controls first, then turns off the minimize and settings buttons on
        /// BaseForm.
        /// </summary>
        public Login()
        {
            InitializeComponent();
            // 禁用最小化和设置按钮
            BaseForm.MiniButton = false;
            BaseForm.SettingButton = false;
        }

        /// <summary>
        /// 创建桌面快捷方式
        /// </summary>
        private void ShortcutAndStartup()
        {
            string strStartup = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            string strDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            //创建目录的文件信息对象
            System.IO.FileInfo fStartup = new System.IO.FileInfo(strStartup + "\\江恩计算器.lnk");
            System.IO.FileInfo fDesktop = new System.IO.FileInfo(strDesktop + "\\江恩计算器.lnk");
            // A shortcut is written only when none with this name exists on the desktop, so an
            // existing one is left as it is.
            if (!fDesktop.Exists)
            {
                IWshRuntimeLibrary.WshShell wsh = new IWshRuntimeLibrary.WshShellClass();
                IWshRuntimeLibrary.IWshShortcut shortcut =
                      (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory)
                      + @"\江恩计算器.lnk");
                shortcut.TargetPath = Application.StartupPath + @"\江恩计算器.exe";
                shortcut.WorkingDirectory = Environment.CurrentDirectory;
                shortcut.WindowStyle = 1;
                shortcut.Description = "江恩计算器";

                // 这个地方，你可以用System.Windows.Forms.Application.ExecutablePath做为图标的来源
                shortcut.IconLocation = System.Windows.Forms.Application.ExecutablePath;
                shortcut.Save();
            }
            // 开机启动 -- 开机启动目录中不存在此文件时取桌面快捷方式路径
            if (!fStartup.Exists)
            {
                string sname = strDesktop + "\\江恩计算器.lnk";
            }
        }

        private void Login_Shown(object sender, EventArgs e)
        {
            this.pic_Login.Enabled = true;
            BaseForm.ShowExit = false;
            string[] strAccountAndPwd = BaseForm.GetAccountAndPwd(BaseForm.SoftName);

            txt_Account.Text = strAccountAndPwd[0];
            txt_Pwd.Text = strAccountAndPwd[1];
            txt_Account.Focus();
            // "Net" starts at 1 to match radioButton1, which the designer checks by default;
            // radioButton1_CheckedChanged changes it later.
            Session.GetSession().Add("Net", 1);
            ckb_AutoLogin.Checked = BaseForm.GetAutoLogin(BaseForm.SoftName);
            // Auto-login reuses the click handler, so it passes the same empty-field check and
            // saves the same choices as a manual login.
            if (ckb_AutoLogin.Checked)
            {
                btn_Login_Click(sender, e);
            }
        }

        #region 登陆

        /// <summary>
        /// These fields receive CheckUser's outputs by reference: the failure message, the power
        /// code, the end time text and the item id, which starts at "1".
        /// </summary>
        private string strMes = string.Empty;
        private bool bLogin1 = false;
        private string strPower = string.Empty;
        private string strEndTime = string.Empty;
        /// <summary>
        /// 项目编号
        /// </summary>
        private string strItemId = "1";
        private void txt_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r'; marking it handled keeps the key from reaching the text box
            // before the login runs.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                btn_Login_Click(sender, e);
            }
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            if (this.txt_Account.Text.Trim() == "" || this.txt_Pwd.Text.Trim() == "")
            {
                ShowMessage("请输入帐号密码!");
                return;
            }

            // With remember unchecked, empty strings are saved in place of the account and
            // password.
            if (ckb_remember.Checked)
            {
                BaseForm.RememberAccountAndPwd(txt_Account.Text.Trim(), txt_Pwd.Text.Trim(), BaseForm.SoftName);
            }
            else
            {
                BaseForm.RememberAccountAndPwd("", "", BaseForm.SoftName);
            }
            BaseForm.SetAutoLogin(ckb_AutoLogin.Checked, BaseForm.SoftName);
            BaseForm.SetValues("false", this.txt_Account);
            BaseForm.SetValues("false", this.txt_Pwd);
            bLogin1 = GetOper().CheckUser(txt_Account.Text.Trim(), txt_Pwd.Text.Trim(), ref strMes, "td_user", ref strPower, BaseForm.SoftName,ref strEndTime,ref strItemId);
            if (bLogin1)
            {
                // A power code of "100" is stored as the integer 3; any other code is stored as
                // the returned string, so "2" stays "2".
                if (strPower == "100")
                {
                    Session.GetSession().Add("power", 3);
                }
                else
                {
                    Session.GetSession().Add("power", strPower);
                }
                Session.GetSession().Add("account", this.txt_Account.Text.Trim());
                // An empty item id falls back to "1" so int.Parse gets a number.
                if (strItemId == "")
                {
                    strItemId = "1";
                }
                Session.GetSession().Add("ItemId", int.Parse(strItemId));


                // DateTime.Parse throws FormatException if strEndTime is not a date, and the
                // dialog then stays open.
                Session.GetSession().Add("EndTime", DateTime.Parse(strEndTime));
                Session.GetSession().Add("pwd", this.txt_Pwd.Text.Trim());
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ShowMessage( strMes);
            }
        }
        #endregion

        

        private void ll_Reg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Register r = new Register();
            r.ShowDialog(this);
        }

        private void ll_Test_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string ret = string.Empty;
            // 客户端机器码 设置为[帐号]
            string account = BaseForm.GetMachineCode();
            if (GetOper().AddUser(account, "9527", ref ret, BaseForm.SoftName, 1, "", "", DateTime.Now.AddDays(1)
                , "试用帐号"))
            {
                Session.GetSession().Add("account", account);
                Session.GetSession().Add("ItemId", 1);
                Session.GetSession().Add("EndTime", DateTime.Now.AddDays(1));
                Session.GetSession().Add("pwd", "9527");
                Session.GetSession().Add("power", 0);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // If AddUser reports that the name already exists, the same trial values are
                // stored, so a machine that made a trial account before still gets in. Any other
                // failure leaves the dialog open without a message.
                if (ret == "用户名已存在")
                {
                    Session.GetSession().Add("account", account);
                    Session.GetSession().Add("ItemId", 1);
                    Session.GetSession().Add("EndTime", DateTime.Now.AddDays(1));
                    Session.GetSession().Add("pwd", "9527");
                    Session.GetSession().Add("power", 0);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }

        }

        /// <summary>
        /// Only radioButton1 has this handler. Choosing radioButton2 unchecks radioButton1, which
        /// raises the event with Checked false and stores 2.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked )
            {
                Session.GetSession().Add("Net", 1);
            }
            else
            {
                Session.GetSession().Add("Net", 2);
            }
        }
    }
}
