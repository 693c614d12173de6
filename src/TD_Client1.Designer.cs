namespace 客户端
{
    partial class TD_Client1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TD_Client1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.mol_help = new WLock.MyOpaqueLayer();
            this.mol_jyxh = new WLock.MyOpaqueLayer();
            this.mol_jsq = new WLock.MyOpaqueLayer();
            this.mol_zj = new WLock.MyOpaqueLayer();
            this.lbl_zj = new System.Windows.Forms.Label();
            this.pb_zj = new System.Windows.Forms.PictureBox();
            this.pb_jyxh = new System.Windows.Forms.PictureBox();
            this.lbl_jsq = new System.Windows.Forms.Label();
            this.lbl_jyxh = new System.Windows.Forms.Label();
            this.pb_jsq = new System.Windows.Forms.PictureBox();
            this.lbl_help = new System.Windows.Forms.Label();
            this.pb_help = new System.Windows.Forms.PictureBox();
            this.pl_jsq = new System.Windows.Forms.Panel();
            this.rbt_D = new System.Windows.Forms.RadioButton();
            this.rbt_S = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.lab3 = new System.Windows.Forms.Label();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.lab2 = new System.Windows.Forms.Label();
            this.lab1 = new System.Windows.Forms.Label();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pl_zj = new System.Windows.Forms.Panel();
            this.lbl_LastTitle = new System.Windows.Forms.Label();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.pl_jyxh = new System.Windows.Forms.Panel();
            this.webBrowser3 = new System.Windows.Forms.WebBrowser();
            this.panel2 = new System.Windows.Forms.Panel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_zj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_jyxh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_jsq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_help)).BeginInit();
            this.pl_jsq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pl_zj.SuspendLayout();
            this.pl_jyxh.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_Right
            // 
            this.p_Right.BackColor = System.Drawing.Color.Transparent;
            this.p_Right.Location = new System.Drawing.Point(219, 1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.mol_zj);
            this.panel1.Controls.Add(this.mol_help);
            this.panel1.Controls.Add(this.mol_jyxh);
            this.panel1.Controls.Add(this.mol_jsq);
            this.panel1.Controls.Add(this.lbl_zj);
            this.panel1.Controls.Add(this.pb_zj);
            this.panel1.Controls.Add(this.pb_jyxh);
            this.panel1.Controls.Add(this.lbl_jsq);
            this.panel1.Controls.Add(this.lbl_jyxh);
            this.panel1.Controls.Add(this.pb_jsq);
            this.panel1.Controls.Add(this.lbl_help);
            this.panel1.Controls.Add(this.pb_help);
            this.panel1.Location = new System.Drawing.Point(1, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(293, 88);
            this.panel1.TabIndex = 5;
            // 
            // mol_help
            // 
            this.mol_help.Alpha = ((byte)(125));
            this.mol_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mol_help.Location = new System.Drawing.Point(78, 3);
            this.mol_help.Name = "mol_help";
            this.mol_help.Size = new System.Drawing.Size(65, 72);
            this.mol_help.TabIndex = 17;
            this.mol_help.Text = "myOpaqueLayer1";
            this.mol_help.TransparentBG = true;
            this.mol_help.Visible = false;
            this.mol_help.MouseLeave += new System.EventHandler(this.mol_help_MouseLeave);
            this.mol_help.Click += new System.EventHandler(this.mol_help_Click);
            // 
            // mol_jyxh
            // 
            this.mol_jyxh.Alpha = ((byte)(125));
            this.mol_jyxh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mol_jyxh.Location = new System.Drawing.Point(154, 3);
            this.mol_jyxh.Name = "mol_jyxh";
            this.mol_jyxh.Size = new System.Drawing.Size(65, 72);
            this.mol_jyxh.TabIndex = 14;
            this.mol_jyxh.Text = "myOpaqueLayer5";
            this.mol_jyxh.TransparentBG = true;
            this.mol_jyxh.Visible = false;
            this.mol_jyxh.MouseLeave += new System.EventHandler(this.mol_jyxh_MouseLeave);
            this.mol_jyxh.Click += new System.EventHandler(this.mol_jyxh_Click);
            // 
            // mol_jsq
            // 
            this.mol_jsq.Alpha = ((byte)(125));
            this.mol_jsq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mol_jsq.Location = new System.Drawing.Point(3, 3);
            this.mol_jsq.Name = "mol_jsq";
            this.mol_jsq.Size = new System.Drawing.Size(65, 72);
            this.mol_jsq.TabIndex = 20;
            this.mol_jsq.Text = "myOpaqueLayer2";
            this.mol_jsq.TransparentBG = true;
            this.mol_jsq.MouseLeave += new System.EventHandler(this.mol_jsq_MouseLeave);
            this.mol_jsq.Click += new System.EventHandler(this.mol_jsq_Click);
            // 
            // mol_zj
            // 
            this.mol_zj.Alpha = ((byte)(125));
            this.mol_zj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mol_zj.Location = new System.Drawing.Point(228, 3);
            this.mol_zj.Name = "mol_zj";
            this.mol_zj.Size = new System.Drawing.Size(65, 72);
            this.mol_zj.TabIndex = 23;
            this.mol_zj.Text = "myOpaqueLayer3";
            this.mol_zj.TransparentBG = true;
            this.mol_zj.Visible = false;
            this.mol_zj.MouseLeave += new System.EventHandler(this.mol_zj_MouseLeave);
            this.mol_zj.Click += new System.EventHandler(this.mol_zj_Click);
            // 
            // lbl_zj
            // 
            this.lbl_zj.AutoSize = true;
            this.lbl_zj.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_zj.ForeColor = System.Drawing.Color.Blue;
            this.lbl_zj.Location = new System.Drawing.Point(234, 60);
            this.lbl_zj.Name = "lbl_zj";
            this.lbl_zj.Size = new System.Drawing.Size(57, 12);
            this.lbl_zj.TabIndex = 25;
            this.lbl_zj.Text = "专家评论";
            // 
            // pb_zj
            // 
            this.pb_zj.BackgroundImage = global::客户端.Properties.Resources.专家评论1;
            this.pb_zj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_zj.Location = new System.Drawing.Point(236, 6);
            this.pb_zj.Name = "pb_zj";
            this.pb_zj.Size = new System.Drawing.Size(48, 48);
            this.pb_zj.TabIndex = 24;
            this.pb_zj.TabStop = false;
            this.pb_zj.MouseEnter += new System.EventHandler(this.pb_zj_MouseEnter);
            // 
            // pb_jyxh
            // 
            this.pb_jyxh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_jyxh.BackgroundImage")));
            this.pb_jyxh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_jyxh.Location = new System.Drawing.Point(161, 6);
            this.pb_jyxh.Name = "pb_jyxh";
            this.pb_jyxh.Size = new System.Drawing.Size(48, 48);
            this.pb_jyxh.TabIndex = 15;
            this.pb_jyxh.TabStop = false;
            this.pb_jyxh.MouseEnter += new System.EventHandler(this.pb_jyxh_MouseEnter);
            // 
            // lbl_jsq
            // 
            this.lbl_jsq.AutoSize = true;
            this.lbl_jsq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_jsq.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbl_jsq.Location = new System.Drawing.Point(15, 60);
            this.lbl_jsq.Name = "lbl_jsq";
            this.lbl_jsq.Size = new System.Drawing.Size(44, 12);
            this.lbl_jsq.TabIndex = 22;
            this.lbl_jsq.Text = "计算器";
            // 
            // lbl_jyxh
            // 
            this.lbl_jyxh.AutoSize = true;
            this.lbl_jyxh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_jyxh.ForeColor = System.Drawing.Color.Blue;
            this.lbl_jyxh.Location = new System.Drawing.Point(158, 60);
            this.lbl_jyxh.Name = "lbl_jyxh";
            this.lbl_jyxh.Size = new System.Drawing.Size(57, 12);
            this.lbl_jyxh.TabIndex = 16;
            this.lbl_jyxh.Text = "交易信号";
            // 
            // pb_jsq
            // 
            this.pb_jsq.BackgroundImage = global::客户端.Properties.Resources.计算器;
            this.pb_jsq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_jsq.Location = new System.Drawing.Point(11, 6);
            this.pb_jsq.Name = "pb_jsq";
            this.pb_jsq.Size = new System.Drawing.Size(48, 48);
            this.pb_jsq.TabIndex = 21;
            this.pb_jsq.TabStop = false;
            this.pb_jsq.MouseEnter += new System.EventHandler(this.pb_jsq_MouseEnter);
            // 
            // lbl_help
            // 
            this.lbl_help.AutoSize = true;
            this.lbl_help.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_help.ForeColor = System.Drawing.Color.Blue;
            this.lbl_help.Location = new System.Drawing.Point(84, 60);
            this.lbl_help.Name = "lbl_help";
            this.lbl_help.Size = new System.Drawing.Size(57, 12);
            this.lbl_help.TabIndex = 19;
            this.lbl_help.Text = "使用说明";
            // 
            // pb_help
            // 
            this.pb_help.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_help.BackgroundImage")));
            this.pb_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_help.Location = new System.Drawing.Point(86, 6);
            this.pb_help.Name = "pb_help";
            this.pb_help.Size = new System.Drawing.Size(48, 48);
            this.pb_help.TabIndex = 18;
            this.pb_help.TabStop = false;
            this.pb_help.MouseEnter += new System.EventHandler(this.pb_help_MouseEnter);
            // 
            // pl_jsq
            // 
            this.pl_jsq.BackColor = System.Drawing.Color.Transparent;
            this.pl_jsq.Controls.Add(this.rbt_D);
            this.pl_jsq.Controls.Add(this.rbt_S);
            this.pl_jsq.Controls.Add(this.button2);
            this.pl_jsq.Controls.Add(this.button1);
            this.pl_jsq.Controls.Add(this.pictureBox5);
            this.pl_jsq.Controls.Add(this.txt3);
            this.pl_jsq.Controls.Add(this.lab3);
            this.pl_jsq.Controls.Add(this.txt2);
            this.pl_jsq.Controls.Add(this.lab2);
            this.pl_jsq.Controls.Add(this.lab1);
            this.pl_jsq.Controls.Add(this.txt1);
            this.pl_jsq.Controls.Add(this.textBox2);
            this.pl_jsq.Controls.Add(this.textBox1);
            this.pl_jsq.Controls.Add(this.label5);
            this.pl_jsq.Controls.Add(this.label6);
            this.pl_jsq.Location = new System.Drawing.Point(0, 111);
            this.pl_jsq.Name = "pl_jsq";
            this.pl_jsq.Size = new System.Drawing.Size(297, 350);
            this.pl_jsq.TabIndex = 6;
            // 
            // rbt_D
            // 
            this.rbt_D.AutoSize = true;
            this.rbt_D.Location = new System.Drawing.Point(195, 19);
            this.rbt_D.Name = "rbt_D";
            this.rbt_D.Size = new System.Drawing.Size(83, 16);
            this.rbt_D.TabIndex = 32;
            this.rbt_D.Text = "下跌测反弹";
            // 
            // rbt_S
            // 
            this.rbt_S.AutoSize = true;
            this.rbt_S.Checked = true;
            this.rbt_S.Location = new System.Drawing.Point(33, 19);
            this.rbt_S.Name = "rbt_S";
            this.rbt_S.Size = new System.Drawing.Size(83, 16);
            this.rbt_S.TabIndex = 31;
            this.rbt_S.TabStop = true;
            this.rbt_S.Text = "上涨测回调";
            this.rbt_S.UseVisualStyleBackColor = true;
            this.rbt_S.CheckedChanged += new System.EventHandler(this.rbt_S_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(196, 311);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(73, 23);
            this.button2.TabIndex = 30;
            this.button2.Text = "归零";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 311);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "计算";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::客户端.Properties.Resources.S;
            this.pictureBox5.Location = new System.Drawing.Point(10, 179);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(276, 111);
            this.pictureBox5.TabIndex = 28;
            this.pictureBox5.TabStop = false;
            // 
            // txt3
            // 
            this.txt3.Location = new System.Drawing.Point(212, 134);
            this.txt3.Name = "txt3";
            this.txt3.ReadOnly = true;
            this.txt3.Size = new System.Drawing.Size(76, 21);
            this.txt3.TabIndex = 27;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Location = new System.Drawing.Point(228, 110);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(41, 12);
            this.lab3.TabIndex = 26;
            this.lab3.Text = "极限位";
            // 
            // txt2
            // 
            this.txt2.Location = new System.Drawing.Point(110, 134);
            this.txt2.Name = "txt2";
            this.txt2.ReadOnly = true;
            this.txt2.Size = new System.Drawing.Size(80, 21);
            this.txt2.TabIndex = 25;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Location = new System.Drawing.Point(130, 110);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(41, 12);
            this.lab2.TabIndex = 24;
            this.lab2.Text = "正常位";
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Location = new System.Drawing.Point(36, 110);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(41, 12);
            this.lab1.TabIndex = 22;
            this.lab1.Text = "强势位";
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(10, 134);
            this.txt1.Name = "txt1";
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(85, 21);
            this.txt1.TabIndex = 23;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(185, 70);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(84, 21);
            this.textBox2.TabIndex = 21;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(58, 70);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(84, 21);
            this.textBox1.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(146, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 21);
            this.label5.TabIndex = 19;
            this.label5.Text = "S1:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(17, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 21);
            this.label6.TabIndex = 18;
            this.label6.Text = "S2:";
            // 
            // pl_zj
            // 
            this.pl_zj.Controls.Add(this.lbl_LastTitle);
            this.pl_zj.Controls.Add(this.webBrowser2);
            this.pl_zj.Location = new System.Drawing.Point(1, 217);
            this.pl_zj.Name = "pl_zj";
            this.pl_zj.Size = new System.Drawing.Size(293, 100);
            this.pl_zj.TabIndex = 7;
            // 
            // lbl_LastTitle
            // 
            this.lbl_LastTitle.AutoSize = true;
            this.lbl_LastTitle.Location = new System.Drawing.Point(153, 44);
            this.lbl_LastTitle.Name = "lbl_LastTitle";
            this.lbl_LastTitle.Size = new System.Drawing.Size(77, 12);
            this.lbl_LastTitle.TabIndex = 3;
            this.lbl_LastTitle.Text = "lbl_LastTitle";
            this.lbl_LastTitle.Visible = false;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(293, 100);
            this.webBrowser2.TabIndex = 2;
            // 
            // pl_jyxh
            // 
            this.pl_jyxh.Controls.Add(this.webBrowser3);
            this.pl_jyxh.Location = new System.Drawing.Point(1, 111);
            this.pl_jyxh.Name = "pl_jyxh";
            this.pl_jyxh.Size = new System.Drawing.Size(293, 100);
            this.pl_jyxh.TabIndex = 8;
            // 
            // webBrowser3
            // 
            this.webBrowser3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser3.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser3.Location = new System.Drawing.Point(0, 0);
            this.webBrowser3.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser3.Name = "webBrowser3";
            this.webBrowser3.Size = new System.Drawing.Size(293, 100);
            this.webBrowser3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(0, 462);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(297, 25);
            this.panel2.TabIndex = 9;
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // TD_Client1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(297, 489);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pl_jyxh);
            this.Controls.Add(this.pl_zj);
            this.Controls.Add(this.pl_jsq);
            this.Name = "TD_Client1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "TD_Client";
            this.Shown += new System.EventHandler(this.TD_Client1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TD_Client1_FormClosing);
            this.Controls.SetChildIndex(this.pl_jsq, 0);
            this.Controls.SetChildIndex(this.pl_zj, 0);
            this.Controls.SetChildIndex(this.pl_jyxh, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.p_Right, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_zj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_jyxh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_jsq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_help)).EndInit();
            this.pl_jsq.ResumeLayout(false);
            this.pl_jsq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pl_zj.ResumeLayout(false);
            this.pl_zj.PerformLayout();
            this.pl_jyxh.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;       
        private WLock.MyOpaqueLayer mol_jyxh;
        private System.Windows.Forms.PictureBox pb_jyxh;      
        private System.Windows.Forms.Label lbl_jyxh;
        
        private System.Windows.Forms.Label lbl_jsq;
        private System.Windows.Forms.PictureBox pb_jsq;
        private WLock.MyOpaqueLayer mol_jsq;
        private System.Windows.Forms.Label lbl_help;
        private System.Windows.Forms.PictureBox pb_help;
        private WLock.MyOpaqueLayer mol_help;
        private System.Windows.Forms.Label lbl_zj;
        private System.Windows.Forms.PictureBox pb_zj;
        private WLock.MyOpaqueLayer mol_zj;
        private System.Windows.Forms.Panel pl_jsq;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.Label lab3;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label lab2;
        private System.Windows.Forms.Label lab1;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pl_zj;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.Label lbl_LastTitle;
        private System.Windows.Forms.Panel pl_jyxh;
        private System.Windows.Forms.RadioButton rbt_D;
        private System.Windows.Forms.RadioButton rbt_S;
        private System.Windows.Forms.WebBrowser webBrowser3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
         
   
    }
}
