/*
 * Tests the main window, built as Login leaves the session, by calling its private handlers and
 * timer ticks directly and reading private controls by reflection. They cover the calculator, the
 * welcome dialog and tab layers, the commentary list with cached photos, the team list, the
 * heartbeat and the close prompt for power "0". An end time in the past is used where no signal
 * window may open.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Base;
using WLock;
using Xunit;

namespace 客户端.Tests
{
    public class MainWindowTests : FormTest
    {
        /// <summary>
        /// A blank 54×70 bitmap saved as PNG, so the bytes decode as a real picture, unlike the
        /// three-byte array used below.
        /// </summary>
        private static byte[] Photo()
        {
            using (Bitmap bitmap = new Bitmap(54, 70))
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        [Fact]
        public void CalculatorGivesTheThreeLevelsAndClears()
        {
            TD_Client1 main = MainWindow("1", DateTime.Now);
            Field<TextBox>(main, "textBox1").Text = "16";
            Field<TextBox>(main, "textBox2").Text = "4";
            Call(main, "button1_Click", main, EventArgs.Empty);

            // Results are fixed to two decimals for inputs 16 and 4; pictureBox5's top-left pixel
            // is kept to compare with the swapped inputs.
            Assert.Equal("11.31", Field<TextBox>(main, "txt1").Text);
            Assert.Equal("8.00", Field<TextBox>(main, "txt2").Text);
            Assert.Equal("6.63", Field<TextBox>(main, "txt3").Text);
            Color rising = ((Bitmap)Field<PictureBox>(main, "pictureBox5").Image).GetPixel(0, 0);

            Field<TextBox>(main, "textBox1").Text = "4";
            Field<TextBox>(main, "textBox2").Text = "16";
            Call(main, "button1_Click", main, EventArgs.Empty);
            // Swapping the inputs must change that pixel, so the picture depends on the order of
            // the two values.
            Assert.NotEqual(rising, ((Bitmap)Field<PictureBox>(main, "pictureBox5").Image).GetPixel(0, 0));

            // button2 empties both inputs and all three results.
            Call(main, "button2_Click", main, EventArgs.Empty);
            Assert.All(new[] { "textBox1", "textBox2", "txt1", "txt2", "txt3" }, n => Assert.Equal("", Field<TextBox>(main, n).Text));

            Field<TextBox>(main, "textBox1").Text = "x";
            // A non-numeric input is reported in one dialog instead of throwing.
            Assert.Equal(new[] { "输入错误" }, Dialogs(() => Call(main, "button1_Click", main, EventArgs.Empty)));
        }

        [Fact]
        public void ShownMainWindowShowsTheAccountAndSwitchesTabs()
        {
            TD_Client1 main = MainWindow("1", new DateTime(2030, 1, 2, 3, 4, 0));
            // Showing and pumping messages must raise exactly one modal dialog, a ShowInfo form
            // whose texts carry the account and the end time as year-month-day hour:minute.
            string info = Dialogs(() => { main.Show(); Application.DoEvents(); }).Single();
            Assert.Contains("ShowInfo", info);
            Assert.Contains("zhang", info);
            Assert.Contains("2030-01-02 03:04", info);

            // Clicking a layer shows its panel and hides the other two; the clicked layer stays
            // visible after the mouse leaves.
            Call(main, "mol_zj_Click", main, EventArgs.Empty);
            Assert.True(Field<Panel>(main, "pl_zj").Visible);
            Assert.False(Field<Panel>(main, "pl_jsq").Visible);
            Assert.False(Field<Panel>(main, "pl_jyxh").Visible);
            Call(main, "mol_zj_MouseLeave", main, EventArgs.Empty);
            Assert.True(Field<MyOpaqueLayer>(main, "mol_zj").Visible);

            // An unselected layer appears on hover and hides on leave, and selecting the jyxh tab
            // hides the zj layer.
            Call(main, "pb_jyxh_MouseEnter", main, EventArgs.Empty);
            Assert.True(Field<MyOpaqueLayer>(main, "mol_jyxh").Visible);
            Call(main, "mol_jyxh_MouseLeave", main, EventArgs.Empty);
            Assert.False(Field<MyOpaqueLayer>(main, "mol_jyxh").Visible);

            Call(main, "mol_jyxh_Click", main, EventArgs.Empty);
            Assert.True(Field<Panel>(main, "pl_jyxh").Visible);
            Assert.False(Field<Panel>(main, "pl_zj").Visible);
            Assert.False(Field<MyOpaqueLayer>(main, "mol_zj").Visible);

            Call(main, "mol_jsq_Click", main, EventArgs.Empty);
            Assert.True(Field<Panel>(main, "pl_jsq").Visible);
            Assert.False(Field<Panel>(main, "pl_jyxh").Visible);
        }

        [Fact]
        public void CommentaryListSavesPhotosAndKeepsTheNewestTitle()
        {
            // The older comment belongs to the expert with undecodable bytes, the newer one to the
            // expert with a real PNG.
            object withPhoto = Sql("INSERT INTO td_expert (strname, strphoto) VALUES ('王', @p0) RETURNING nid", Photo());
            object without = Sql("INSERT INTO td_expert (strname, strphoto) VALUES ('李', @p0) RETURNING nid", new byte[] { 1, 2, 3 });
            Sql("INSERT INTO td_zjzl (nzjid, strtitle, strcontent, dtaddtime) VALUES (@p0, '旧评论', '<p>旧</p>', now() - interval '1 day')", without);
            Sql("INSERT INTO td_zjzl (nzjid, strtitle, strcontent) VALUES (@p0, '新评论', '<p>大盘&nbsp;<b>回调</b>到位，注意正常位附近的支撑</p>')", withPhoto);
            // Cached photos from an earlier run are removed so the file checks prove this run
            // wrote them.
            File.Delete("Data/img/" + withPhoto + ".png");
            File.Delete("Data/img/" + without + ".png");
            TD_Client1 main = MainWindow("1", DateTime.Now.AddDays(-1));

            // 李's photo is no picture, so the first build fails; once it is taken away the next
            // tick builds the list again.
            Call(main, "timingzj_Tick", main, EventArgs.Empty);
            Sql("UPDATE td_expert SET strphoto = NULL WHERE nid = @p0", without);
            // Deleting again means the file checked below must come from the second tick.
            File.Delete("Data/img/" + withPhoto + ".png");
            Call(main, "timingzj_Tick", main, EventArgs.Empty);

            // The label shows the title of the most recently added comment.
            Assert.Equal("新评论", Field<Label>(main, "lbl_LastTitle").Text);
            Assert.True(File.Exists("Data/img/" + withPhoto + ".png"));
            Assert.False(File.Exists("Data/img/" + without + ".png"));
            // With the end time a day past, the tick must not open the signal window.
            Assert.Empty(Application.OpenForms.OfType<jyxhInfo>());
        }

        [Fact]
        public void TeamsListBuildsFromEveryTeam()
        {
            // The second team has only a name, so its other columns are null and building the
            // window must still cope.
            Sql("INSERT INTO td_workitems (strname, n2, strqq, strremark) VALUES ('稳健团队', 12, '10001', '<b>短线</b>为主')");
            Sql("INSERT INTO td_workitems (strname) VALUES ('新团队')");

            TD_Client1 main = MainWindow("1", DateTime.Now.AddDays(1));

            Assert.Equal(2, BaseForm.GetOper().GetWorkItmesList("").Rows.Count);
        }

        [Fact]
        public void HeartbeatStoresTheTimeOnline()
        {
            Sql("INSERT INTO td_user (strsoftname, straccount, strpwd, npower, dtendtime) VALUES (@p0, 'zhang', '123', 1, now())", BaseForm.SoftName);
            TD_Client1 main = MainWindow("1", DateTime.Now.AddDays(-1));

            Call(main, "timingzj_Tick", main, EventArgs.Empty);
            // The test expects timingOL at 5000 ms after a commentary tick; the heartbeat tick
            // then writes dtonline within the last minute.
            Assert.Equal(5000, Field<Timer>(main, "timingOL").Interval);
            Call(main, "timingOL_Tick", main, EventArgs.Empty);

            Assert.Equal(true, Sql("SELECT dtonline > now() - interval '1 minute' FROM td_user WHERE straccount = 'zhang'"));
        }

        [Fact]
        public void ClosingAsUnregisteredOffersRegisterAndStaysOpen()
        {
            TD_Client1 main = MainWindow("0", DateTime.Now.AddDays(-1));
            main.Visible = false;

            FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Answering OK to the register question opens Register, and the handler sets Cancel so
            // the main window stays open.
            var said = Dialogs(() => Call(main, "TD_Client1_FormClosing", main, e));

            Assert.Equal("您还未注册帐号，是否注册？", said[0]);
            Assert.StartsWith("Register", said[1]);
            Assert.True(e.Cancel);
        }
    }
}
