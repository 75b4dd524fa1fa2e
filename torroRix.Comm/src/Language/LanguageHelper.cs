/*
 * Static holders for the current language selection and its dictionary; nothing in this class
 * loads or fills them.
 */
using System.Windows.Forms;

namespace torroRix.Comm.Language
{
    public static class LanguageHelper
    {
        /// <summary>
        /// 当前语言类型数据
        /// </summary>
        public static LanguageType g_LanguageType;
        /// <summary>
        /// 当前语言对象数据
        /// </summary>
        public static LanguageDict g_DefaultLanguageDict;
    }
}
