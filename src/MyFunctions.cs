using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TestMatik
{
    /// <summary>
    /// The program's shared state (open exam, template and group, the database, tag and class
    /// lists, the machine serial) and the helpers that work on it.
    /// </summary>
    public class MyFunctions
    {
        public static string MyAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        public static AutoCompleteStringCollection Etiketler = new AutoCompleteStringCollection();
        public static AutoCompleteStringCollection Siniflar = new AutoCompleteStringCollection();
        public static Sinav currentSinav;
        public static Sablon currentSablon;
        public static Grup currentGrup;
        public static string MySeriNo = "";
        private static readonly Random random = new Random();

        /// <summary>
        /// The connection string of TestMatik.db in MyAppDataFolder. The database is made from
        /// the schema file beside the program when it is missing.
        /// </summary>
        public static string ConnString
        {
            get
            {
                string dbFile = Path.Combine(MyAppDataFolder.Replace('\\', '/'), "TestMatik.db");
                string conn = "Data Source=" + dbFile;
                if (!File.Exists(dbFile))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(dbFile));
                    using (SQLiteConnection db = new SQLiteConnection(conn))
                    {
                        db.Open();
                        string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(MyFunctions).Assembly.Location), "TestMatik.sql"));
                        new SQLiteCommand(schema, db).ExecuteNonQuery();
                    }
                }
                return conn;
            }
        }

        /// <summary>Sets MySeriNo to this machine's serial, the same on every start.</summary>
        public static void fncSrn()
        {
            string machineId = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(machineId));
                MySeriNo = BitConverter.ToString(hash, 0, 6).Replace("-", "");
            }
        }

        public Color RandomColor()
        {
            return Color.FromArgb(255, random.Next(0, 255), random.Next(0, 255), random.Next(0, 255));
        }

        /// <summary>
        /// Gives every section of the current exam a new random order for booklet tur ("B", "C"
        /// or "D"), numbered 1..n in SoruNoB/C/D. The members of a group stay together in one run,
        /// in their A order. The cards of the open main window get the new numbers too.
        /// </summary>
        public void KitapcikOlustur(string tur)
        {
            foreach (Bolum bolum in currentSinav.Bolumler)
            {
                // A group moves as one block; an ungrouped question is a block of its own.
                var bloklar = bolum.Sorular.OrderBy(o => o.SoruNo).GroupBy(o => o.GrupAdi == Guid.Empty ? o.Guid : o.GrupAdi)
                    .OrderBy(o => random.Next()).ToList();
                int soruNo = 1;
                foreach (Soru soru in bloklar.SelectMany(o => o))
                {
                    if (tur == "B") soru.SoruNoB = soruNo;
                    if (tur == "C") soru.SoruNoC = soruNo;
                    if (tur == "D") soru.SoruNoD = soruNo;
                    soruNo++;
                }
            }
            (Application.OpenForms["frmSinavEkle"] as frmSinavEkle)?.KitapcikKaydet(tur);
        }
    }
}
