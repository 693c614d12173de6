using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Base;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 客户端.Tests
{
    /// <summary>
    /// Each test starts in the output folder (where Data/ lies), on line 1, with empty tables.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private readonly List<Form> forms = new List<Form>();

        protected FormTest()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory("Data/img");
            Session.GetSession().Add("Net", 1);
            Sql("TRUNCATE td_jyxh, td_workitems, td_zjzl, td_expert, td_user RESTART IDENTITY");
        }

        /// <summary>
        /// Runs a statement on line 1 with the values as @p0, @p1, ...; returns the first value.
        /// </summary>
        protected static object Sql(string sql, params object[] values)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(BaseForm.GetConfig("系统配置", "Net1")))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                }
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The main window as Login leaves the session for it; stopped and disposed after the test.
        /// </summary>
        protected TD_Client1 MainWindow(string power, DateTime endTime)
        {
            Session.GetSession().Add("account", "zhang");
            Session.GetSession().Add("power", power);
            Session.GetSession().Add("ItemId", 1);
            Session.GetSession().Add("EndTime", endTime);
            return Track(new TD_Client1());
        }

        protected T Track<T>(T form) where T : Form
        {
            forms.Add(form);
            return form;
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        protected static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Runs the action while every modal dialog it opens is answered OK; returns each one's
        /// message box text, or its type name followed by the texts of its controls.
        /// </summary>
        protected static List<string> Dialogs(Action action)
        {
            List<string> said = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    said.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name + " " + string.Join(" ", Texts(f)));
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return said;
        }

        private static IEnumerable<string> Texts(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(Texts(c)));
        }

        public void Dispose()
        {
            BaseForm.RememberAccountAndPwd("", "", BaseForm.SoftName);
            BaseForm.SetAutoLogin(false, BaseForm.SoftName);
            foreach (Form f in forms.Concat(Application.OpenForms.Cast<Form>()).ToList())
            {
                foreach (FieldInfo timer in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(t => t.FieldType == typeof(Timer)))
                {
                    ((Timer)timer.GetValue(f)).Stop();
                }
                f.Dispose();
            }
        }
    }
}
