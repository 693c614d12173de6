/*
 * Base form for the client's windows. It removes the system border and draws its own minimize and
 * close buttons in a small panel, which OnLoad pins to the top-right corner. Its static members
 * are helpers shared by the forms. GetConfig reads Data/Config.ini, and GetOper uses it to build
 * data access for the line stored in the session. The registry methods keep the remembered
 * account, password and auto-login flag under HKCU\Software\<softName>. The rest are small text,
 * timer and window utilities.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Base
{
    /// <summary>
    /// 无系统标题栏的窗体基类，右上角自带最小化和关闭按钮，并提供各窗体共用的方法。
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// 是否显示最小化按钮，窗体加载时生效
        /// </summary>
        public static bool MiniButton = true;
        /// <summary>
        /// 是否显示设置按钮（程序中只设为 false）
        /// </summary>
        public static bool SettingButton = false;
        /// <summary>
        /// 为 true 时关闭按钮先确认再关闭
        /// </summary>
        public static bool ShowExit = true;

        /// <summary>
        /// Holds both title buttons. The derived designer code calls SetChildIndex(p_Right, 0) so
        /// this panel stays above their own controls.
        /// </summary>
        protected Panel p_Right;
        private Button btn_Mini;
        private Button btn_Close;

        public BaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            // Minimize sits at x 0 and close at x 24 inside the 48-pixel panel, and each button is
            // 24 wide.
            btn_Mini = TitleButton("_", 0, new EventHandler(btn_Mini_Click));
            btn_Close = TitleButton("×", 24, new EventHandler(btn_Close_Click));
            p_Right = new Panel();
            p_Right.Size = new Size(48, 20);
            p_Right.Controls.Add(btn_Mini);
            p_Right.Controls.Add(btn_Close);
            Controls.Add(p_Right);
        }

        private static Button TitleButton(string text, int x, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.FlatStyle = FlatStyle.Flat;
            button.Size = new Size(24, 20);
            button.Location = new Point(x, 0);
            button.Click += click;
            return button;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The static flag is read here, so changing MiniButton only affects forms loaded
            // afterwards.
            btn_Mini.Visible = MiniButton;
            // Keeps the panel's top and moves its right edge to the client width known at load.
            // For example, a client width of 300 puts the panel at x 252.
            p_Right.Location = new Point(ClientSize.Width - p_Right.Width, p_Right.Top);
            base.OnLoad(e);
        }

        private void btn_Mini_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // With ShowExit set, any answer but OK leaves the form open. With it cleared, the form
            // closes at once.
            if (ShowExit && MessageBox.Show("确定要退出吗？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            Close();
        }

        public void ShowMessage(string text)
        {
            MessageBox.Show(text);
        }

        #region 配置

        /// <summary>
        /// 读取 Data/Config.ini 中某一节的某个键，没有时返回空串
        /// </summary>
        public static string GetConfig(string section, string key)
        {
            string current = string.Empty;
            // Reads the whole file on each call, so a missing Data/Config.ini throws instead of
            // returning empty.
            foreach (string line in File.ReadAllLines("Data/Config.ini", Encoding.UTF8))
            {
                string s = line.Trim();
                // A bracketed line switches the current section. Key lines before any header match
                // only when section is empty.
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    current = s.Substring(1, s.Length - 2).Trim();
                }
                else if (current == section && s.IndexOf('=') > 0 && s.Substring(0, s.IndexOf('=')).Trim() == key)
                {
                    // Splits at the first '=', so "Net1 = Host=a;Port=5432" gives key Net1 and
                    // value "Host=a;Port=5432". Lines with no '=' or starting with '=' are
                    // skipped. The first match in the section wins, and comparisons are
                    // case-sensitive.
                    return s.Substring(s.IndexOf('=') + 1).Trim();
                }
            }
            return string.Empty;
        }

        public static string SoftName
        {
            get { return GetConfig("系统配置", "SoftName"); }
        }

        /// <summary>
        /// 当前线路（Session 中的 Net）的数据访问
        /// </summary>
        public static Oper GetOper()
        {
            // The key is "Net" plus the session's Net value, so Net 2 reads Net2. An absent entry
            // gives the key "Net", because the Hashtable returns null.
            return new Oper(GetConfig("系统配置", "Net" + Session.GetSession()["Net"]));
        }

        #endregion

        #region 记住密码和自动登录

        private static RegistryKey SoftKey(string softName)
        {
            // CreateSubKey opens the key or creates it, so a first run reads the defaults; each
            // caller disposes the key.
            return Registry.CurrentUser.CreateSubKey(@"Software\" + softName);
        }

        public static string[] GetAccountAndPwd(string softName)
        {
            using (RegistryKey key = SoftKey(softName))
            {
                // Missing values come back as empty strings.
                return new string[] { (string)key.GetValue("Account", ""), (string)key.GetValue("Pwd", "") };
            }
        }

        public static void RememberAccountAndPwd(string account, string pwd, string softName)
        {
            using (RegistryKey key = SoftKey(softName))
            {
                key.SetValue("Account", account);
                key.SetValue("Pwd", pwd);
            }
        }

        public static void SetAutoLogin(bool autoLogin, string softName)
        {
            using (RegistryKey key = SoftKey(softName))
            {
                // Stored as "True" or "False", so GetAutoLogin's comparison with bool.TrueString
                // round-trips.
                key.SetValue("AutoLogin", autoLogin.ToString());
            }
        }

        public static bool GetAutoLogin(string softName)
        {
            using (RegistryKey key = SoftKey(softName))
            {
                // Any stored value other than "True", or none at all, reads as false.
                return (string)key.GetValue("AutoLogin", "") == bool.TrueString;
            }
        }

        #endregion

        #region 工具

        public static void SetValues(string value, Control control)
        {
            control.Tag = value;
        }

        /// <summary>
        /// 本机的机器码：机器名的 MD5
        /// </summary>
        public static string GetMachineCode()
        {
            using (MD5 md5 = MD5.Create())
            {
                // The 16 hash bytes become 32 uppercase hex characters once BitConverter's hyphens
                // are removed.
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName))).Replace("-", "");
            }
        }

        public static string ReadDataToStr(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }

        /// <summary>
        /// 去掉 HTML 标签，实体保留
        /// </summary>
        public static string GetContent(string html)
        {
            // Removes everything from a '<' to the next '>'. A '<' with no closing '>' is kept.
            return Regex.Replace(html, "<[^>]*>", "");
        }

        /// <summary>
        /// 按宽度截取：英文字符算 1，其他字符算 2，放得下时返回原文
        /// </summary>
        public static string GetStrByEng(string text, int n)
        {
            int width = 0;
            for (int i = 0; i < text.Length; i++)
            {
                // Characters below 128 count 1. For example, "ab中文" with n 4 gives running widths
                // 1, 2, 4, 6.
                width += text[i] < 128 ? 1 : 2;
                if (width > n)
                {
                    // In that example the fourth character overflows at i 3, so "ab中" is returned.
                    return text.Substring(0, i);
                }
            }
            return text;
        }

        public static void StartTime(Timer timer, int ms)
        {
            // The interval is set before starting so the first tick already uses ms.
            timer.Interval = ms;
            timer.Start();
        }

        public static void ShowFormTop(IntPtr handle)
        {
            // Control.FromHandle returns null for a handle that is not a control of this process.
            Form form = (Form)Control.FromHandle(handle);
            form.BringToFront();
            form.Activate();
        }

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        #endregion
    }
}
