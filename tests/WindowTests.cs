/*
 * Covers registration from the login link and directly, with its rejected inputs. It checks the
 * signal window a commentary tick opens for an active subscription, and the commentary window's
 * text and photo, reading private fields or line-1 tables.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Base;
using Xunit;

namespace 客户端.Tests
{
    public class WindowTests : FormTest
    {
        [Fact]
        public void RegisterOpensFromLoginAndStoresTheAccount()
        {
            Login login = Track(new Login());
            // The link opens Register modally and Dialogs answers it at once, so a second Register
            // is built to fill in.
            Assert.StartsWith("Register", Dialogs(() => Call(login, "ll_Reg_LinkClicked", login, null)).Single());

            Register register = Track(new Register());
            Field<TextBoxXP>(register, "txt_Account").Text = "li";
            Field<TextBoxXP>(register, "txt_Pwd").Text = "abc";
            Field<TextBoxXP>(register, "txt_Pwd2").Text = "abc";
            Field<TextBoxXP>(register, "txt_QQ").Text = "10001";
            Field<TextBoxXP>(register, "txt_Tel").Text = "13800000000";
            Assert.Equal(new[] { "注册成功!" }, Dialogs(() => Call(register, "btn_Reg_Click", register, EventArgs.Empty)));

            // A new account gets power 1, remark 注册帐号 and an end time not after now, which
            // PostgreSQL prints as t in concat_ws.
            Assert.Equal("abc 1 10001 13800000000 注册帐号 t", Sql("SELECT concat_ws(' ', strpwd, npower, strqq, strtel, strremark, dtendtime <= now()) FROM td_user WHERE strsoftname = @p0 AND straccount = 'li'", BaseForm.SoftName));
        }

        [Fact]
        public void RegisterRefusesEmptyMismatchedAndExistingAccounts()
        {
            Register register = Track(new Register());
            Assert.Equal(new[] { "请输入帐号密码!" }, Dialogs(() => Call(register, "btn_Reg_Click", register, EventArgs.Empty)));

            Field<TextBoxXP>(register, "txt_Account").Text = "li";
            Field<TextBoxXP>(register, "txt_Pwd").Text = "abc";
            Field<TextBoxXP>(register, "txt_Pwd2").Text = "abd";
            Assert.Equal(new[] { "两次输入的密码不一致!" }, Dialogs(() => Call(register, "btn_Reg_Click", register, EventArgs.Empty)));

            Sql("INSERT INTO td_user (strsoftname, straccount, strpwd, npower, dtendtime) VALUES (@p0, 'li', 'x', 1, now())", BaseForm.SoftName);
            Field<TextBoxXP>(register, "txt_Pwd2").Text = "abc";
            // The clash is found before any write, as the existing password stays x.
            Assert.Equal(new[] { "用户名已存在" }, Dialogs(() => Call(register, "btn_Reg_Click", register, EventArgs.Empty)));
            Assert.Equal("x", Sql("SELECT strpwd FROM td_user WHERE straccount = 'li'"));
        }

        [Fact]
        public void SignalWindowOpensOnceWhileTheSubscriptionRuns()
        {
            object team = Sql("INSERT INTO td_workitems (strname) VALUES ('稳健团队') RETURNING nid");
            // Two signals an hour apart for one team; the newer one must be listed first.
            Sql("INSERT INTO td_jyxh (nitemid, strcontent, dtaddtime) VALUES (@p0, '买入', now() - interval '1 hour')", team);
            Sql("INSERT INTO td_jyxh (nitemid, strcontent) VALUES (@p0, '卖出')", team);
            TD_Client1 main = MainWindow("1", DateTime.Now.AddDays(1));

            // Two ticks leave one window open, because the flag set by the first blocks the
            // second.
            Call(main, "timingzj_Tick", main, EventArgs.Empty);
            Call(main, "timingzj_Tick", main, EventArgs.Empty);

            jyxhInfo jyxh = Application.OpenForms.OfType<jyxhInfo>().Single();
            ListBox list = Field<ListBox>(jyxh, "lb_jyxh");
            Assert.EndsWith("卖出", (string)list.Items[0]);
            Assert.EndsWith("买入", (string)list.Items[1]);
            // The window sits at the main window's top-right corner and follows it when it moves.
            Assert.Equal(new Point(main.Right, main.Top), jyxh.Location);
            main.Left += 40;
            Assert.Equal(new Point(main.Right, main.Top), jyxh.Location);

            jyxh.Close();
            Assert.Equal(false, Session.GetSession()["jyxh"]);
        }

        [Fact]
        public void CommentaryWindowShowsItsTextAndPhoto()
        {
            // The last two integers give the location, the content shows with tags stripped, and
            // an empty byte array leaves no photo.
            ZjzlInfo info = Track(new ZjzlInfo("标题", "王", "<p>大盘<b>回调</b></p>", "12-18 09:30", 1, new byte[0], 300, 0));

            Assert.Equal(new Point(300, 0), info.Location);
            Assert.Equal("大盘回调", Field<TextBox>(info, "txt_Content").Text);
            Assert.Null(Field<PictureBox>(info, "pb_Photo").Image);
        }
    }
}
