/*
 * Drives the login form by reflection against the line-1 database, with rows seeded through
 * AddAccount after the base class empties the tables. A right password fills the session and
 * closes with OK, and wrong or blank input shows one message each. Remembered credentials with
 * auto-login log in as soon as the form is shown. The trial link reuses one machine-code account,
 * and the second radio button moves data access to Net2.
 */
using System;
using System.Windows.Forms;
using Base;
using Xunit;

namespace 客户端.Tests
{
    public class LoginTests : FormTest
    {
        /// <summary>
        /// Calls Login_Shown directly because the form is never displayed; the restart test relies
        /// on that handler to reload credentials and fire auto-login.
        /// </summary>
        private Login Shown()
        {
            Login login = Track(new Login());
            Call(login, "Login_Shown", login, EventArgs.Empty);
            return login;
        }

        private static void Type(Login login, string account, string pwd)
        {
            Field<TextBoxXP>(login, "txt_Account").Text = account;
            Field<TextBoxXP>(login, "txt_Pwd").Text = pwd;
        }

        /// <summary>
        /// The fixed end time lets the session value be compared exactly; itemId may be DBNull to
        /// leave nitemid empty.
        /// </summary>
        private void AddAccount(int power, object itemId)
        {
            Sql("INSERT INTO td_user (strsoftname, straccount, strpwd, npower, dtendtime, nitemid) VALUES (@p0, 'zhang', '123', @p1, @p2, @p3)",
                BaseForm.SoftName, power, new DateTime(2030, 1, 2, 3, 4, 5), itemId);
        }

        [Fact]
        public void RightPasswordFillsTheSessionAndCloses()
        {
            // The stored power 100 and the empty item id must come back in the session as 3 and 1,
            // so login maps them rather than copying them.
            AddAccount(100, DBNull.Value);
            Login login = Shown();
            Type(login, "zhang", "123");

            Assert.Empty(Dialogs(() => Call(login, "btn_Login_Click", login, EventArgs.Empty)));

            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("zhang", Session.GetSession()["account"]);
            Assert.Equal(3, Session.GetSession()["power"]);
            Assert.Equal(1, Session.GetSession()["ItemId"]);
            Assert.Equal(new DateTime(2030, 1, 2, 3, 4, 5), Session.GetSession()["EndTime"]);
        }

        [Fact]
        public void WrongOrMissingInputIsRefused()
        {
            AddAccount(1, 7);
            Login login = Shown();

            Type(login, "zhang", "124");
            Assert.Equal(new[] { "帐号或密码错误" }, Dialogs(() => Call(login, "btn_Login_Click", login, EventArgs.Empty)));
            // A lone space counts as missing input, giving the blank message rather than the
            // wrong-password one.
            Type(login, "zhang", " ");
            Assert.Equal(new[] { "请输入帐号密码!" }, Dialogs(() => Call(login, "btn_Login_Click", login, EventArgs.Empty)));
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
        }

        [Fact]
        public void RememberedPasswordAndAutoLoginHoldAfterARestart()
        {
            AddAccount(1, 7);
            Login first = Shown();
            Type(first, "zhang", "123");
            // Only auto-login is set here, yet the asserts below show the next form gets both
            // account and password back.
            Field<CheckBox>(first, "ckb_AutoLogin").Checked = true;
            Call(first, "btn_Login_Click", first, EventArgs.Empty);

            Login second = Shown();
            Assert.Equal("zhang", Field<TextBoxXP>(second, "txt_Account").Text);
            Assert.Equal("123", Field<TextBoxXP>(second, "txt_Pwd").Text);
            Assert.True(Field<CheckBox>(second, "ckb_AutoLogin").Checked);
            // OK with no click proves the second form logged in inside Login_Shown, and ItemId 7
            // shows it read the row.
            Assert.Equal(DialogResult.OK, second.DialogResult);
            Assert.Equal(7, Session.GetSession()["ItemId"]);

            // Logging in with both boxes cleared erases what was stored, so a third form starts
            // empty and stays open.
            Field<CheckBox>(second, "ckb_remember").Checked = false;
            Field<CheckBox>(second, "ckb_AutoLogin").Checked = false;
            Call(second, "btn_Login_Click", second, EventArgs.Empty);
            Login third = Shown();
            Assert.Equal("", Field<TextBoxXP>(third, "txt_Account").Text);
            Assert.NotEqual(DialogResult.OK, third.DialogResult);
        }

        [Fact]
        public void TrialEntersTwiceWithOneAccount()
        {
            for (int i = 0; i < 2; i++)
            {
                Login login = Shown();
                Call(login, "ll_Test_LinkClicked", login, null);
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }

            Assert.Equal(BaseForm.GetMachineCode(), Session.GetSession()["account"]);
            Assert.Equal(0, Session.GetSession()["power"]);
            // A single row shows the second trial reused the first account, and its end time lies
            // more than 23 hours ahead.
            Assert.Equal(1L, Sql("SELECT count(*) FROM td_user WHERE straccount = @p0 AND dtendtime > now() + interval '23 hours'", BaseForm.GetMachineCode()));
        }

        [Fact]
        public void LineTwoIsChosenByItsRadioButton()
        {
            Login login = Shown();
            Field<RadioButton>(login, "radioButton2").Checked = true;

            // Checking the button rewrites the shared accessor's connectionString at once; the
            // next assert makes sure the two entries differ.
            Assert.Equal(BaseForm.GetConfig("系统配置", "Net2"), Field<string>(BaseForm.GetOper(), "connectionString"));
            Assert.NotEqual(BaseForm.GetConfig("系统配置", "Net1"), BaseForm.GetConfig("系统配置", "Net2"));
            // The row goes in through Net1 while login runs over Net2, so both strings must reach
            // the same td_user table.
            AddAccount(1, 7);
            Type(login, "zhang", "123");
            Call(login, "btn_Login_Click", login, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, login.DialogResult);
        }
    }
}
