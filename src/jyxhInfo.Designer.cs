namespace 客户端
{
    partial class jyxhInfo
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
            this.lb_jyxh = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lb_jyxh
            // 
            this.lb_jyxh.Location = new System.Drawing.Point(10, 28);
            this.lb_jyxh.Name = "lb_jyxh";
            this.lb_jyxh.Size = new System.Drawing.Size(330, 448);
            this.lb_jyxh.TabIndex = 0;
            // 
            // jyxhInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 489);
            this.Controls.Add(this.lb_jyxh);
            this.Name = "jyxhInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "交易信号";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.jyxhInfo_FormClosed);
            this.Controls.SetChildIndex(this.p_Right, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lb_jyxh;
    }
}
