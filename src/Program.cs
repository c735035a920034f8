using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace AccF
{
    static class Program
    {
        /// <summary>
        /// Opens the database named by the DataBase setting (AccF.db beside the exe by default), logs the
        /// seeded user in to the fiscal year named by the Year setting (the newest by default) and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string dbPath = ConfigurationManager.AppSettings["DataBase"];
            if (string.IsNullOrEmpty(dbPath))
                dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AccF.db");
            var data = new DataApp.TData(dbPath, ConfigurationManager.AppSettings["Year"]);
            Application.Run(new frmMain(data));
        }
    }
}
