/*
 * Main client window with three panels: a calculator that turns two numbers into three levels, an
 * expert-comment list and a team list. Each list is HTML from a template whose [$li] placeholder
 * is replaced with generated items and shown in a WebBrowser. InitForm reads account, permission,
 * item id and end time from Session, builds the team list once and starts timingzj. Each timingzj
 * tick may open the jyxhInfo window beside this form, rebuilds the expert list when its first
 * title changes, then passes 60000 to StartTime for timingzj and 5000 for timingOL. Clicks on
 * generated links are mapped back to DataTable rows, and the icon strip picks the visible panel,
 * with nMenuIndex remembering the choice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using 客户端.Properties;
using Base;
using System.Net;

namespace 客户端
{
    public partial class TD_Client1 :BaseForm
    { 
             
        /// <summary>
        /// Selected menu: 0 calculator, 2 team list, 3 expert list; the MouseLeave handlers keep
        /// the overlay of the selected entry shown.
        /// </summary>
        private int nMenuIndex = 0;
        private string strAccount = string.Empty;
        /// <summary>
        /// Compared with "0" to choose the unregistered-account path in TD_Client1_FormClosing.
        /// </summary>
        private string strPower = string.Empty;
            /// <summary>
            /// Subscribed item id, matched against each row's nid in GetDataOfjy and against the
            /// nItemId attribute in link1_Click; the initial 1 is replaced from Session in
            /// InitForm.
            /// </summary>
            private int nItemId = 1;
            /// <summary>
            /// Subscription end; while it is later than now a row is marked as ordered and
            /// timingzj_Tick may open the jyxhInfo window.
            /// </summary>
            private DateTime dtEndTime = DateTime.Now;
           
            /// <summary>
            /// Detail window for one expert comment; link_Click closes the old one before opening
            /// the next, so at most one is open from this form.
            /// </summary>
            private Form zjzl = null;
         public   Form jyxh = null;
            /// <summary>
            /// Template for the team list, loaded from Data/zjzl_Main.html and filled by
            /// GetDataOfjy.
            /// </summary>
            private string strHtmlJyxh_Main = string.Empty;
        
       
        
            #region TD_CLient1
        private Timer timingReg = new Timer();
            public TD_Client1()
            {

                InitializeComponent();
                MiniButton = true;
                InitForm();
            }
            /// <summary>
            /// Runs from the constructor after InitializeComponent, because it sets properties on
            /// designer-created controls.
            /// </summary>
            private void InitForm()
            {
                // The casts below throw if Session lacks a key or holds another type; nothing here
                // catches that.
                strAccount = Session.GetSession()["account"].ToString();
                strPower = Session.GetSession()["power"].ToString();

                nItemId = (int)Session.GetSession()["ItemId"];
                dtEndTime = (DateTime)Session.GetSession()["EndTime"];
                // Flag read by timingzj_Tick; while false, a tick may open the jyxhInfo window.
                Session.GetSession().Add("jyxh", false);
                notifyIcon1.Text = GetConfig("系统配置", "SoftCName");
                // timingOL gets its handler here, but it is only started from timingzj_Tick.
                timingOL.Tick += new EventHandler(timingOL_Tick);

                strHtmlJyxh_Main = ReadDataToStr("Data/zjzl_Main.html");
                strHtmlZjzl = ReadDataToStr("Data/zjzl.html");

              
               
                webBrowser2.IsWebBrowserContextMenuEnabled = false;
                 
                timingzj.Tick += new EventHandler(timingzj_Tick);
                // The first expert refresh comes from this tick, not from InitForm, so the form
                // shows before the first GetzjzlList call.
                StartTime(timingzj, 3000);
                // The three panels are given the same location and size, so they stack and only
                // Visible decides which one shows.
                pl_jsq.Location = new Point(0, 111);
                pl_jsq.Size = new Size(297, 350);
                pl_zj.Location = new Point(0, 111);
                pl_zj.Size = new Size(297, 350);              
                pl_zj.Visible = false;             
                pl_jyxh.Location = new Point(0,111);
                pl_jyxh.Size = new Size(297, 350);
                pl_jyxh.Visible = false;              
                // The team list is built once here; no timer rebuilds it.
                GetDataOfjy();
                 

                timingReg.Tick += new EventHandler(timingReg_Tick);
                StartTime(timingReg, 300000);
            }
            private void timingReg_Tick(object sender, EventArgs e)
            {
                if (strPower == "0")
                {
                }
            }
            private Timer timingOL = new Timer();
            /// <summary>
            /// Errors from the online-status update are swallowed so a failed call does not stop
            /// the timer.
            /// </summary>
            private void timingOL_Tick(object sender, EventArgs e)
            {
                try
                {   
                    GetOper().UpdateOnLineInfo(strAccount, SoftName);
                }
                catch
                {
                }
            }

        #endregion       

       

        /// <summary>
        /// Passed as the abort callback to GetThumbnailImage; returning false lets the thumbnail
        /// finish.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        
            #region 计算器
        /// <summary>
        /// Computes three levels from textBox1 (beside the "S2:" label) and textBox2 (beside
        /// "S1:"); parse errors show a message and leave the results unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double zg = 0, zd = 0;
            try
            {
                zg = double.Parse(textBox1.Text );
                zd = double.Parse(textBox2.Text);
            }
            catch
            {
                MessageBox.Show("输入错误");
                return;
            }

            // Example zg=16, zd=1: ratio=4, ss=2, zdfanhui=16/4=4, jj=16/(2+4-1)=3.2, nn=16/2=8,
            // shown as 8.00, 4.00 and 3.20. With zg=4, zd=16: ratio=0.5, ss≈0.7071, zdfanhui=8,
            // jj≈19.31, nn≈5.66. zd=0 with positive zg makes the ratio infinite and all three
            // results 0.00; a negative quotient gives NaN.
            double ratio = Math.Sqrt(zg / zd);//开平方


            double ss = Math.Sqrt(ratio);
            double zdfanhui = zg / ratio;
            double jj = zg / (ss + ratio - 1);
            double nn = zg / ss;

            // The picture follows the entered numbers here, not the radio buttons: zg below zd
            // shows D, otherwise S.
            if (zg < zd)
            {
                pictureBox5.Image =Resources.D;
            }
            else
            {
                pictureBox5.Image =Resources.S;
            }
            lab1.Text = "强势位";
            lab2.Text = "正常位";
            lab3.Text = "极限位";
            txt3.Text = jj.ToString("0.00");
            txt2.Text = zdfanhui.ToString("0.00");
            txt1.Text = nn.ToString("0.00");
        }

        /// <summary>
        /// Clears inputs and results; the picture and radio choice stay as they are.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox2.Text  = "";
            txt1.Text  = "";
            txt2.Text  = "";
            txt3.Text  = "";
        }

        /// <summary>
        /// Both radio buttons sit in pl_jsq and form one group, so checking rbt_D unchecks rbt_S
        /// and raises this handler too; only rbt_S is wired.
        /// </summary>
        private void rbt_S_CheckedChanged(object sender, EventArgs e)
        {
            if (rbt_S.Checked)
            {
                pictureBox5.Image = Resources.S;
            }
            else
            {
                pictureBox5.Image = Resources.D;
            }
        }
    #endregion
        #region 专家评论
            private Timer timingzj = new Timer();
            /// <summary>
            /// Table the shown expert page was built from; link_Click uses it to turn a clicked
            /// anchor's position into a row.
            /// </summary>
            private DataTable myTable_zjzl = null;
            private string strHtmlZjzl = string.Empty;
            /// <summary>
            /// Tells webBrowser2_DocumentCompleted to attach click handlers after a rebuild.
            /// </summary>
            private bool bLoad = true;
            private string strtitle = string.Empty;
            private string strName = string.Empty;
            private string strContent = string.Empty;
            private string dtaddtime = string.Empty;
            private byte[] bPhoto = null;
            private int nId = 0;

            /// <summary>
            /// On every tick, the session flag and end time decide whether a new jyxhInfo window
            /// opens at this form's right edge, X = Location.X + Width.
            /// </summary>
            private void timingzj_Tick(object sender, EventArgs e)
            {
                if (dtEndTime > DateTime.Now && !(bool)Session.GetSession()["jyxh"])
                {
                    int X = Location.X + Width;
                    int Y = Location.Y;
                    jyxh = new jyxhInfo(strAccount, nItemId, X, Y);
                    new MagneticMagnager(this, jyxh, MagneticPosition.Right);
                    jyxh.Show();
                }
                try
                {
                    // Refresh errors are swallowed so the timers below are still restarted.
                    GetDataOfzjzl();
                }
                catch
                {
                }
                StartTime(timingzj, 60000);
                StartTime(timingOL, 5000);
            }

            private void GetDataOfzjzl()
            {
                // The table is kept only when the page is rebuilt from it, so link_Click reads rows
                // from the table the shown page was built from.
                DataTable dt = GetOper().GetzjzlList();
                // An empty or missing result keeps the current page.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return;
                }
                // The first row's title works as a change marker: same title, no rebuild.
                if (lbl_LastTitle.Text == dt.Rows[0]["strTitle"].ToString())
                {
                    return;
                }
                myTable_zjzl = dt;

                string strhtml = strHtmlZjzl;
                string strArticle = string.Empty;
                for (int i = 0; i < myTable_zjzl.Rows.Count; i++)
                {
                    // Each photo is written to Data/img/<nzjid>.png and the full path goes into
                    // the img src, so the page loads it from disk; an empty byte array skips the
                    // write but still references the path.
                    byte[] bPhoto = (byte[])myTable_zjzl.Rows[i]["strPhoto"];
                    string strPhotoPath = Path.GetFullPath("Data/img/" + myTable_zjzl.Rows[i]["nzjid"] + ".png");
                    if (bPhoto.Length > 0)
                    {
                        MemoryStream ms = new MemoryStream(bPhoto, true);
                        ms.Write(bPhoto, 0, bPhoto.Length);
                        ms.Position = 0;
                        Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                        Bitmap MyBitmap = new Bitmap(ms);
                        Image myThumbnail = MyBitmap.GetThumbnailImage(54, 70, myCallback, IntPtr.Zero);
                        MyBitmap.Save(strPhotoPath);
                        myThumbnail.Dispose();
                        MyBitmap.Dispose();
                        ms.Close();
                    }

                    // Shortened to 27 by GetStrByEng after markup handling, lowercasing and
                    // removal of &nbsp;.
                    string strContentText = GetContent(myTable_zjzl.Rows[i]["strContent"].ToString().Trim()).ToLower().Replace("&nbsp;", "");
                    string OriginalString = GetStrByEng(strContentText, 27);
                    // ".." marks that GetStrByEng returned something other than the full text.
                    if (OriginalString != strContentText)
                    {
                        OriginalString += "..";
                    }

                    strArticle += "<LI class=expert><IMG src='" + strPhotoPath + "'>";
                    // The anchor id is the row index i; the full title is in the title attribute
                    // and a 13-length cut is the link text, both HTML-encoded.
                    strArticle += "<H4><A title='" + WebUtility.HtmlEncode(myTable_zjzl.Rows[i]["strTitle"].ToString()) + "' href='javascript:' id=" + i + " >" + WebUtility.HtmlEncode(GetStrByEng(myTable_zjzl.Rows[i]["strTitle"].ToString(), 13)) + "</A></H4>";
                    strArticle += "<H6>" + DateTime.Parse(myTable_zjzl.Rows[i]["dtaddtime"].ToString()).ToString("MM-dd  HH:mm") + "</H6>";
                    strArticle += "<P>" + OriginalString + "</P></LI>";
                }

                strhtml = strhtml.Replace("[$li]", strArticle);
                webBrowser2.DocumentText = strhtml;
                // Set only once the whole list is built, so a failed build is tried again next tick.
                lbl_LastTitle.Text = myTable_zjzl.Rows[0]["strTitle"].ToString();
                // A fresh subscription per rebuild; the handler removes itself once it runs.
                webBrowser2.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser2_DocumentCompleted);
                bLoad = true;
            }

            /// <summary>
            /// The bLoad check makes only the first completion after a rebuild attach link_Click
            /// handlers to the new document's links.
            /// </summary>
            private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
            {
                if (bLoad)
                {
                    foreach (HtmlElement link in ((WebBrowser)sender).Document.Links)
                    {
                        link.Click += new HtmlElementEventHandler(link_Click);
                    }
                }
                bLoad = false;
                webBrowser2.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser2_DocumentCompleted);
            }

            /// <summary>
            /// Finds the clicked element's position among the document's &lt;a&gt; tags and uses it
            /// as the row index in myTable_zjzl, which holds only while each row adds one anchor
            /// and the template adds none before them.
            /// </summary>
            void link_Click(object sender, HtmlElementEventArgs e)
            {
                HtmlElement btn = (HtmlElement)sender;
                if (zjzl != null)
                {
                    zjzl.Close();
                }
                if (jyxh != null)
                {
                    // Drops TopMost on the team window so the new detail window is not hidden
                    // under it.
                    jyxh.TopMost = false;
                }
                HtmlElementCollection links = webBrowser2.Document.GetElementsByTagName("a");
                for (int i = 0; i < links.Count; i++)
                {
                    if (links[i] == btn)
                    {
                        strtitle = myTable_zjzl.Rows[i]["strtitle"].ToString();
                        strName = myTable_zjzl.Rows[i]["strName"].ToString();
                        strContent = myTable_zjzl.Rows[i]["strContent"].ToString();
                        dtaddtime = DateTime.Parse(myTable_zjzl.Rows[i]["dtaddtime"].ToString()).ToString("MM-dd HH:mm");
                        bPhoto = (byte[])myTable_zjzl.Rows[i]["strPhoto"];
                        nId = int.Parse(myTable_zjzl.Rows[i]["nid"].ToString());
                        int X = Location.X + Width;
                        int Y = Location.Y;
                        zjzl = new ZjzlInfo(strtitle, strName, strContent, dtaddtime, nId, bPhoto, X, Y);
                        new MagneticMagnager(this, zjzl, MagneticPosition.Right);
                        zjzl.Show();
                        return;
                    }
                }
            }

            #endregion
        #region jiaoyi
        
            /// <summary>
            /// The overlays are added to panel1 before the pictures and labels, so once visible
            /// they lie on top and the overlay's MouseLeave ends the hover.
            /// </summary>
            private void pb_zj_MouseEnter(object sender, EventArgs e)
            {
                mol_zj.Visible = true;
                lbl_zj.ForeColor = Color.White;
              
            }

            private void mol_zj_MouseLeave(object sender, EventArgs e)
            {
                if (nMenuIndex != 3)
                {
                    mol_zj.Visible = false;
                    lbl_zj.ForeColor = Color.Blue;
                }
            }

            /// <summary>
            /// Selects the expert panel and resets the other two entries' highlight and panels.
            /// </summary>
            private void mol_zj_Click(object sender, EventArgs e)
            {
                nMenuIndex = 3;
                mol_zj.Visible = true;
                lbl_zj.ForeColor = Color.White;
             
                
                pl_jsq.Visible = false;
                pl_zj.Visible = true;
                
                pl_jyxh.Visible = false;

                mol_jsq.Visible = false;
                lbl_jsq.ForeColor = Color.Blue;
                
                mol_jyxh.Visible = false;
                lbl_jyxh.ForeColor = Color.Blue;
             
                
            }

            /// <summary>
            /// Selects the calculator panel, the state the form starts in, since mol_jsq is the
            /// only overlay visible at design time.
            /// </summary>
            private void mol_jsq_Click(object sender, EventArgs e)
            {
                nMenuIndex = 0;
                mol_jsq.Visible = true;
                lbl_jsq.ForeColor = Color.White;
               

                pl_jsq.Visible = true;
                pl_zj.Visible = false;           
                pl_jyxh.Visible = false;

                

                mol_jyxh.Visible = false;
                lbl_jyxh.ForeColor = Color.Blue;
                
                mol_zj.Visible = false;
                lbl_zj.ForeColor = Color.Blue;
                
                pl_jyxh.Visible = false;
                
            }

            private void mol_jsq_MouseLeave(object sender, EventArgs e)
            {
                if (nMenuIndex != 0)
                {
                    mol_jsq.Visible = false;
                    lbl_jsq.ForeColor = Color.Blue;
                }
            }

            private void pb_jsq_MouseEnter(object sender, EventArgs e)
            {
                mol_jsq.Visible = true;
                lbl_jsq.ForeColor = Color.White;
                
            }

            private void pb_jyxh_MouseEnter(object sender, EventArgs e)
            {
                mol_jyxh.Visible = true;
                lbl_jyxh.ForeColor = Color.White;
                
            }

            private void mol_jyxh_MouseLeave(object sender, EventArgs e)
            {
                if (nMenuIndex != 2)
                {
                    mol_jyxh.Visible = false;
                    lbl_jyxh.ForeColor = Color.Blue;
                }
            }

            /// <summary>
            /// Selects the team-list panel and resets the other two entries.
            /// </summary>
            private void mol_jyxh_Click(object sender, EventArgs e)
            {
                nMenuIndex = 2;
                mol_jyxh.Visible = true;
                lbl_jyxh.ForeColor = Color.White;
                

                pl_jsq.Visible = false;               
                pl_zj.Visible = false;
                
                pl_jyxh.Visible = true;

                mol_jsq.Visible = false;
                lbl_jsq.ForeColor = Color.Blue;
               
                mol_zj.Visible = false;
                lbl_zj.ForeColor = Color.Blue;
                
            }

           

            /// <summary>
            /// The help entry has no selected state, so leaving always clears its highlight.
            /// </summary>
            private void mol_help_MouseLeave(object sender, EventArgs e)
            {
            mol_help.Visible = false;
            lbl_help.ForeColor = Color.Blue;
            }

            /// <summary>
            /// Opens the HelpUrl value from the 系统配置 config section with the system's default
            /// handler.
            /// </summary>
            private void mol_help_Click(object sender, EventArgs e)
            {
            System.Diagnostics.Process.Start(GetConfig("系统配置", "HelpUrl"));
            }

            private void pb_help_MouseEnter(object sender, EventArgs e)
            {
            mol_help.Visible = true;
            lbl_help.ForeColor = Color.White;
            }
        #endregion
            #region 交易系统
            /// <summary>
            /// Builds the team list; a row counts as ordered only when its nid equals nItemId and
            /// dtEndTime is still in the future, and only that row's anchor carries the real id,
            /// all others nItemId=0.
            /// </summary>
            private void GetDataOfjy()
            {
                DataTable myTable = GetOper().GetWorkItmesList("");

               

                string strhtml = strHtmlJyxh_Main;
                string strArticle = string.Empty;
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    string strRemark = GetContent(myTable.Rows[i]["strRemark"].ToString().Trim()).ToLower().Replace("\r\n", "");
                    // Remarks are cut to 41 by GetStrByEng with ".." added when cut; the full
                    // remark goes into the encoded title attribute.
                    string OriginalString = GetStrByEng(strRemark, 41);
                    if (OriginalString != strRemark)
                    {
                        OriginalString += "..";
                    }

                    int nVipId = 0;
                    string strVipChinese = "";


                    strArticle += "<LI class=org>";

                    if (nItemId == (int)myTable.Rows[i]["nid"] && dtEndTime > DateTime.Now)
                    {
                        nVipId = nItemId;
                        strVipChinese = "【已订购】";
                    }

                    strArticle += "<H4>" + strVipChinese + "<A title='" + WebUtility.HtmlEncode(myTable.Rows[i]["strName"].ToString()) + "' href='javascript:' nItemId=" + nVipId + " >" + WebUtility.HtmlEncode(GetStrByEng(myTable.Rows[i]["strName"].ToString(), 8)) + "</A>";
                    strArticle += "&nbsp;人气(" + WebUtility.HtmlEncode(myTable.Rows[i]["n2"].ToString()) + ")";
                    // Rows that are not ordered get a QQ contact link built from the row's strqq
                    // value, escaped for the URL and then HTML-encoded.
                    if (strVipChinese == "")
                    {
                        string strQQ = WebUtility.HtmlEncode(Uri.EscapeDataString(myTable.Rows[i]["strqq"].ToString()));
                        strArticle += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a target=_blank href='http://wpa.qq.com/msgrd?v=3&uin=" + strQQ + "&site=qq&menu=yes'><img border=0 src='http://wpa.qq.com/pa?p=2:" + strQQ + ":42'  title='咨询QQ'></a>";
                    }

                    strArticle += "</H4>";
                    strArticle += "<P title='" + WebUtility.HtmlEncode(strRemark) + "'>" + OriginalString + "</P></LI>";

                }

                strhtml = strhtml.Replace("[$li]", strArticle);

                webBrowser3.DocumentText = strhtml;
                webBrowser3.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser3_DocumentCompleted);



            }


            /// <summary>
            /// Wires link1_Click to every link except the QQ contact links, whose markup holds "QQ"
            /// in the image title, then unsubscribes so the handlers are attached once.
            /// </summary>
            private void webBrowser3_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
            {
                foreach (HtmlElement link in webBrowser3.Document.Links)
                {
                    if (!link.OuterHtml.Contains("QQ"))
                    {
                        link.Click += new HtmlElementEventHandler(link1_Click);
                    }
                }
                webBrowser3.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser3_DocumentCompleted);

            }

            /// <summary>
            /// Quotes are stripped because the browser may quote the attribute value in OuterHtml.
            /// When nItemId is 0, the unordered rows' nItemId=0 also matches, so every link takes
            /// the first branch.
            /// </summary>
            void link1_Click(object sender, HtmlElementEventArgs e)
            {
                HtmlElement btn = (HtmlElement)sender;
                if (btn.OuterHtml.Replace("\"", "").Contains("nItemId=" + nItemId))
                {
                    if (jyxh != null)
                    {
                        jyxh.WindowState = FormWindowState.Normal;
                        jyxh.Focus();
                    }
                    if (zjzl != null)
                    {
                        zjzl.Close();
                    }
                }
                else
                {
                    MessageBox.Show("如需订购该团队信息，请联系咨询QQ");
                }

            }
            #endregion

            /// <summary>
            /// Releasing capture first lets the WM_SYSCOMMAND (0x112) message that follows start
            /// moving the window from this bottom strip.
            /// </summary>
            private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            BaseForm.ReleaseCapture();
            BaseForm.SendMessage(Handle, 0x112, 0xF012, 0);
        }

        /// <summary>
        /// Restores the window from the tray icon and asks BaseForm.ShowFormTop to bring it to the
        /// front.
        /// </summary>
        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            Visible = true;
            WindowState = FormWindowState.Normal;
            BaseForm.ShowFormTop(Handle);
        }

        /// <summary>
        /// Only an account with power "0" is asked; choosing OK opens Register modally and cancels
        /// the close, choosing Cancel lets the form close.
        /// </summary>
        private void TD_Client1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (strPower == "0")
            {
                if (MessageBox.Show("您还未注册帐号，是否注册？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Register mR = new Register();
                    mR.ShowDialog();
                    e.Cancel = true;
                }
            }
            
        }

        /// <summary>
        /// Shown fires once after the form first appears, so ShowInfo opens modally over the
        /// visible main window.
        /// </summary>
        private void TD_Client1_Shown(object sender, EventArgs e)
        {
            ShowInfo s = new ShowInfo();
            s.ShowDialog();
        }
    }
    
    }
