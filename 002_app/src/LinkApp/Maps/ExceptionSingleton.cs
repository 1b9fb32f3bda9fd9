using System;
using System.IO;
using DataCollect.CCL;

namespace LinkApp.Maps
{
    public class ExceptionSingleton
    {
        static readonly ExceptionSingleton m_Instance = new ExceptionSingleton();

        public static ExceptionSingleton GetInstance() { return m_Instance; }

        // Hooks called from static constructors; they do nothing.
        public static void RemoveAuthentication() { }
        public static void FillAuthentication() { }
        public static void ComputeAuthentication() { }

        public void LISENCETRANSACTION(string account)
        {
        }

        /// <summary>
        /// xianyu\app.config replaces the program's config when present; otherwise rename.txt
        /// names the file to read as the new config.
        /// </summary>
        public void _RenameFile()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string newConfig = Path.Combine(dir, "xianyu", "app.config");
            string renameFile = Path.Combine(dir, "rename.txt");
            if (File.Exists(newConfig)) {
                File.Copy(newConfig, config, true);
                File.Delete(newConfig);
            }
            else if (File.Exists(renameFile)) {
                string source = Path.Combine(dir, File.ReadAllText(renameFile).Trim());
                if (File.Exists(source)) File.Copy(source, config, true);
                File.Delete(renameFile);
            }
        }
    }

    public class CompareAdvisor
    {
        static readonly CompareAdvisor m_Instance = new CompareAdvisor();

        public static CompareAdvisor GetInstance() { return m_Instance; }

        /// <summary>Creates the local database tables the main window reads.</summary>
        public void _InitDataTable()
        {
            new SqlTableCCL().InitTables();
        }
    }
}
