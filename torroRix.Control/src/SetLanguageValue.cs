/*
 * Provides language helpers whose bodies ignore their arguments and return fixed values.
 */
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;

namespace torroRix.Control
{
    /// <summary>
    /// 语言设定
    /// </summary>
    public class SetLanguageValue
    {
        public static int SetLanguage(System.Windows.Forms.Control ctrl, string strModuleID, string strLanguageType)
        {
            return 0;
        }

        /// <summary>
        /// Returns an empty string for any language, module and key.
        /// </summary>
        public static string GetItemValueByItemKey(string LanguageType, string strModuleID, string ItemKey)
        {
            string strValue = "";
            return strValue;
        }

    }
}
