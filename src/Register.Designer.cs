namespace 客户端
{
    partial class Register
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
            this.txt_Account = new Base.TextBoxXP();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Pwd = new Base.TextBoxXP();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Pwd2 = new Base.TextBoxXP();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_QQ = new Base.TextBoxXP();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Tel = new Base.TextBoxXP();
            this.btn_Reg = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Text = "帐  号";
            // 
            // txt_Account
            // 
            this.txt_Account.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Account.Location = new System.Drawing.Point(77, 34);
            this.txt_Account.Name = "txt_Account";
            this.txt_Account.Size = new System.Drawing.Size(200, 21);
            this.txt_Account.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Text = "密  码";
            // 
            // txt_Pwd
            // 
            this.txt_Pwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Pwd.Location = new System.Drawing.Point(77, 66);
            this.txt_Pwd.Name = "txt_Pwd";
            this.txt_Pwd.PasswordChar = '*';
            this.txt_Pwd.Size = new System.Drawing.Size(200, 21);
            this.txt_Pwd.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 102);
            this.label3.Name = "label3";
            this.label3.Text = "确认密码";
            // 
            // txt_Pwd2
            // 
            this.txt_Pwd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Pwd2.Location = new System.Drawing.Point(77, 98);
            this.txt_Pwd2.Name = "txt_Pwd2";
            this.txt_Pwd2.PasswordChar = '*';
            this.txt_Pwd2.Size = new System.Drawing.Size(200, 21);
            this.txt_Pwd2.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 134);
            this.label4.Name = "label4";
            this.label4.Text = "QQ";
            // 
            // txt_QQ
            // 
            this.txt_QQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_QQ.Location = new System.Drawing.Point(77, 130);
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(200, 21);
            this.txt_QQ.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 166);
            this.label5.Name = "label5";
            this.label5.Text = "电  话";
            // 
            // txt_Tel
            // 
            this.txt_Tel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Tel.Location = new System.Drawing.Point(77, 162);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Size = new System.Drawing.Size(200, 21);
            this.txt_Tel.TabIndex = 4;
            // 
            // btn_Reg
            // 
            this.btn_Reg.Location = new System.Drawing.Point(110, 200);
            this.btn_Reg.Name = "btn_Reg";
            this.btn_Reg.Size = new System.Drawing.Size(75, 23);
            this.btn_Reg.TabIndex = 5;
            this.btn_Reg.Text = "注册";
            this.btn_Reg.UseVisualStyleBackColor = true;
            this.btn_Reg.Click += new System.EventHandler(this.btn_Reg_Click);
            // 
            // Register
            // 
            this.AcceptButton = this.btn_Reg;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Account);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Pwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Pwd2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_QQ);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Tel);
            this.Controls.Add(this.btn_Reg);
            this.Name = "Register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册帐号";
            this.Controls.SetChildIndex(this.p_Right, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Base.TextBoxXP txt_Account;
        private System.Windows.Forms.Label label2;
        private Base.TextBoxXP txt_Pwd;
        private System.Windows.Forms.Label label3;
        private Base.TextBoxXP txt_Pwd2;
        private System.Windows.Forms.Label label4;
        private Base.TextBoxXP txt_QQ;
        private System.Windows.Forms.Label label5;
        private Base.TextBoxXP txt_Tel;
        private System.Windows.Forms.Button btn_Reg;
    }
}
