using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessManage;
using Lanvotor.Spa.Bll;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessManage.Tests
{
    /// <summary>Each test starts from a freshly loaded schema and the configured shop and operator.</summary>
    public static class TestDb
    {
        public static void Reset()
        {
            DbHelperSQL.ExecuteSql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "schema.sql")));
            Program.LoadCommonAttribute(ConfigurationManager.AppSettings["分店编号"], ConfigurationManager.AppSettings["员工编号"]);
        }
    }

    /// <summary>Answers the windows that the code under test shows, from a WinForms timer.</summary>
    public static class Dialogs
    {
        /// <summary>Each time a new window is the last of Application.OpenForms, calls the next answer with it.</summary>
        public static Timer Answer(params Action<Form>[] answers)
        {
            int next = 0;
            Form last = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
                if (top == null || top == last || !top.Visible) return;
                last = top;
                if (next < answers.Length) answers[next++](top);
                if (next >= answers.Length) timer.Stop();
            };
            timer.Start();
            return timer;
        }

        /// <summary>The text of a MessageBox window.</summary>
        public static string MessageText(Form box)
        {
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return f == null ? box.Text : (string)f.GetValue(box);
        }

        /// <summary>Closes a window with the given result, recording a MessageBox's text in <paramref name="texts"/>.</summary>
        public static Action<Form> Close(DialogResult result, System.Collections.Generic.List<string> texts = null)
        {
            return f =>
            {
                if (texts != null) texts.Add(MessageText(f));
                f.DialogResult = result;
                f.Close();
            };
        }

        /// <summary>Answers a window by invoking its handler (e.g. "button确定_Click").</summary>
        public static Action<Form> Press(string handler)
        {
            return f => Invoke(f, handler, f, EventArgs.Empty);
        }

        /// <summary>Invokes a private handler of a form or control.</summary>
        public static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }
    }

    /// <summary>Opens screens from the main window's menus, as the user does.</summary>
    public static class Screens
    {
        /// <summary>主窗口第 menu 个菜单（0 收银、1 销售、2 会员卡）› text，返回打开的窗口。</summary>
        public static T Open<T>(int menu, string text) where T : Form
        {
            var items = (ToolStripMenuItem)new MainForm().MainMenuStrip.Items[menu];
            items.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
            return (T)Application.OpenForms[Application.OpenForms.Count - 1];
        }

        /// <summary>会员卡 › text：在会员录入窗口输入 M001 并确定，返回打开的界面。</summary>
        public static T OpenForMember<T>(string text) where T : Form
        {
            Dialogs.Answer(f =>
            {
                Dialogs.Field<TextBox>(f, "textBox编号").Text = "M001";
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            });
            return Open<T>(2, text);
        }

        /// <summary>经理授权窗口：经理 1001 及其密码，确定。</summary>
        public static void Manager(Form f)
        {
            Dialogs.Field<TextBox>(f, "textBox编号").Text = "1001";
            Dialogs.Field<TextBox>(f, "textBox密码").Text = "123456";
            Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
        }

        /// <summary>另一位经理 1002（密码 888）加入用户表；返回它在经理授权窗口的回答。</summary>
        public static Action<Form> OtherManager()
        {
            DbHelperSQL.ExecuteSql("insert into Users (用户编号, 用户名称, 员工编号, 密码) values ('1002', '店长', '1002', crypt('888', gen_salt('bf')))");
            return f =>
            {
                Dialogs.Field<TextBox>(f, "textBox编号").Text = "1002";
                Dialogs.Field<TextBox>(f, "textBox密码").Text = "888";
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            };
        }
    }
}
