using System;
using System.Windows.Forms;
using torroRix.Comm.Language;

namespace VideoRecord
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The language is loaded before frmMain, whose Load reads the dictionary.
            LanguageHelper.g_LanguageType = LanguageType.RunLanguageType;
            LanguageHelper.g_DefaultLanguageDict = LanguageDict.GetDefaultLanguageDictByXmlFile();
            Application.Run(new frmMain());
        }
    }
}
