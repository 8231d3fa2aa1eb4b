using System;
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
