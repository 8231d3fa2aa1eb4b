using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TestMatik.Tests
{
    /// <summary>Starts the main window on a fresh database and reaches its private parts.</summary>
    public static class TestHelpers
    {
        /// <summary>Points the app-data folder at a new temporary folder; Load appends \TestMatik.</summary>
        public static string NewAppData()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            MyFunctions.MyAppDataFolder = dir;
            MyFunctions.currentSinav = null;
            MyFunctions.currentSablon = null;
            MyFunctions.currentGrup = null;
            return dir;
        }

        /// <summary>Shows the main window on a fresh database, as the program starts it.</summary>
        public static frmSinavEkle StartMain()
        {
            NewAppData();
            var frm = new frmSinavEkle();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        public static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(obj);
                var p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (p != null) return (T)p.GetValue(obj);
            }
            throw new MissingMemberException(obj.GetType().Name, name);
        }

        public static object Call(object obj, string method, params object[] args)
        {
            var m = obj.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(obj, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Texts of the message boxes answered by Answer, in order.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Answers the modal dialogs (forms and message boxes) that the code under test opens:
        /// each handler gets the next dialog shown and must close it.
        /// </summary>
        public static void Answer(params Action<Form>[] handlers)
        {
            var queue = new Queue<Action<Form>>(handlers);
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (queue.Count == 0) { timer.Stop(); timer.Dispose(); return; }
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (top == null) return;
                seen.Add(top);
                var text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) Messages.Add((string)text.GetValue(top));
                // A dialog left owned by another dialog crashes Mono's finalizers when the tests end.
                top.Owner = null;
                queue.Dequeue()(top);
            };
            timer.Start();
        }

        /// <summary>A handler for Answer that closes the dialog with the given result.</summary>
        public static Action<Form> Close(DialogResult result) => f => f.DialogResult = result;

        public static object Scalar(string sql)
        {
            using (var conn = new SQLiteConnection(MyFunctions.ConnString))
            {
                conn.Open();
                return new SQLiteCommand(sql, conn).ExecuteScalar();
            }
        }
    }
}
