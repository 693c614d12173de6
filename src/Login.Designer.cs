namespace 客户端
{
    partial class Login
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ll_Test = new System.Windows.Forms.LinkLabel();
            this.ckb_AutoLogin = new System.Windows.Forms.CheckBox();
            this.ckb_remember = new System.Windows.Forms.CheckBox();
            this.txt_Pwd = new Base.TextBoxXP();
            this.txt_Account = new Base.TextBoxXP();
            this.pic_Login = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.ll_Reg = new System.Windows.Forms.LinkLabel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Login)).BeginInit();
            this.SuspendLayout();
            // 
            // p_Right
            // 
            this.p_Right.BackColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "用户名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "密  码";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.Controls.Add(this.ll_Test);
            this.panel1.Controls.Add(this.ckb_AutoLogin);
            this.panel1.Controls.Add(this.ckb_remember);
            this.panel1.Controls.Add(this.txt_Pwd);
            this.panel1.Controls.Add(this.txt_Account);
            this.panel1.Controls.Add(this.pic_Login);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.ll_Reg);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(2, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 153);
            this.panel1.TabIndex = 9;
            // 
            // ll_Test
            // 
            this.ll_Test.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.ll_Test.AutoSize = true;
            this.ll_Test.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ll_Test.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ll_Test.LinkColor = System.Drawing.Color.Red;
            this.ll_Test.Location = new System.Drawing.Point(296, 126);
            this.ll_Test.Name = "ll_Test";
            this.ll_Test.Size = new System.Drawing.Size(44, 12);
            this.ll_Test.TabIndex = 16;
            this.ll_Test.TabStop = true;
            this.ll_Test.Text = "试用版";
            this.ll_Test.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_Test_LinkClicked);
            // 
            // ckb_AutoLogin
            // 
            this.ckb_AutoLogin.AutoSize = true;
            this.ckb_AutoLogin.ForeColor = System.Drawing.Color.DimGray;
            this.ckb_AutoLogin.Location = new System.Drawing.Point(208, 87);
            this.ckb_AutoLogin.Name = "ckb_AutoLogin";
            this.ckb_AutoLogin.Size = new System.Drawing.Size(72, 16);
            this.ckb_AutoLogin.TabIndex = 15;
            this.ckb_AutoLogin.Text = "自动登录";
            this.ckb_AutoLogin.UseVisualStyleBackColor = true;
            // 
            // ckb_remember
            // 
            this.ckb_remember.AutoSize = true;
            this.ckb_remember.Checked = true;
            this.ckb_remember.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_remember.ForeColor = System.Drawing.Color.DimGray;
            this.ckb_remember.Location = new System.Drawing.Point(77, 87);
            this.ckb_remember.Name = "ckb_remember";
            this.ckb_remember.Size = new System.Drawing.Size(72, 16);
            this.ckb_remember.TabIndex = 14;
            this.ckb_remember.Text = "记住密码";
            this.ckb_remember.UseVisualStyleBackColor = false;
            // 
            // txt_Pwd
            // 
            this.txt_Pwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Pwd.Location = new System.Drawing.Point(59, 54);
            this.txt_Pwd.Name = "txt_Pwd";
            this.txt_Pwd.PasswordChar = '*';
            this.txt_Pwd.Size = new System.Drawing.Size(241, 21);
            this.txt_Pwd.TabIndex = 13;
            this.txt_Pwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Pwd_KeyPress);
            // 
            // txt_Account
            // 
            this.txt_Account.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Account.Location = new System.Drawing.Point(59, 12);
            this.txt_Account.Name = "txt_Account";
            this.txt_Account.Size = new System.Drawing.Size(241, 21);
            this.txt_Account.TabIndex = 12;
            // 
            // pic_Login
            // 
            this.pic_Login.Image = global::客户端.Properties.Resources.login_btn;
            this.pic_Login.Location = new System.Drawing.Point(105, 109);
            this.pic_Login.Name = "pic_Login";
            this.pic_Login.Size = new System.Drawing.Size(138, 41);
            this.pic_Login.TabIndex = 11;
            this.pic_Login.TabStop = false;
            this.pic_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel2.LinkColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.linkLabel2.Location = new System.Drawing.Point(306, 56);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 12);
            this.linkLabel2.TabIndex = 10;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "找回密码";
            // 
            // ll_Reg
            // 
            this.ll_Reg.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.ll_Reg.AutoSize = true;
            this.ll_Reg.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ll_Reg.LinkColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.ll_Reg.Location = new System.Drawing.Point(306, 14);
            this.ll_Reg.Name = "ll_Reg";
            this.ll_Reg.Size = new System.Drawing.Size(53, 12);
            this.ll_Reg.TabIndex = 9;
            this.ll_Reg.TabStop = true;
            this.ll_Reg.Text = "注册帐号";
            this.ll_Reg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_Reg_LinkClicked);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(210, 278);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(53, 16);
            this.radioButton1.TabIndex = 10;
            this.radioButton1.Text = "线路1";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(300, 278);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(53, 16);
            this.radioButton2.TabIndex = 11;
            this.radioButton2.Text = "线路2";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 295);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.panel1);
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Shown += new System.EventHandler(this.Login_Shown);
            this.Controls.SetChildIndex(this.p_Right, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.radioButton1, 0);
            this.Controls.SetChildIndex(this.radioButton2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Login)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel ll_Reg;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.PictureBox pic_Login;
        private Base.TextBoxXP txt_Account;
        private Base.TextBoxXP txt_Pwd;
        private System.Windows.Forms.CheckBox ckb_AutoLogin;
        private System.Windows.Forms.CheckBox ckb_remember;
        private System.Windows.Forms.LinkLabel ll_Test;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
    }
}
