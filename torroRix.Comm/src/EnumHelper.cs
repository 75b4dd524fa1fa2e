/*
 * Reads enum members and their DescriptionAttribute text by reflection and returns them as
 * descriptions, names, numbers or EnumItem lists. GetDescription(Type, string) does the per-member
 * lookup: the object and int overloads first reduce their input to a member name and call it, and
 * GetEnumContextItems pairs it with GetEnumNumberValue for each name. GetDescriptions scans the
 * fields itself. Unmatched input falls back to the name itself, an empty string or 0, depending on
 * the method.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.ComponentModel;

namespace torroRix.Comm
{
    public class EnumHelper
    {
        /// <summary>
        /// ToString returns Description, so any control that shows items through ToString displays
        /// the description rather than the member name.
        /// </summary>
        public class EnumItem
        {
            public EnumItem()
            {
                EnumValue = "";
                Description = "";
            }

            #region Attribute
            public string EnumValue { get; set; }
            public string Description { get; set; }
            public int EnumNumberValue { get; set; }
            #endregion

            public override string ToString()
            {
                return this.Description;
            }

        }

        /// <summary>
        /// 获取枚举类子项描述信息
        /// </summary>
        /// <param name="type">枚举类型</param>
        /// <param name="fieldName">枚举类子项名称</param>
        /// <returns>枚举类子项描述信息</returns>
        public static string GetDescription(System.Type type, string fieldName)
        {
            // Checks every public field, skipping special-name ones such as an enum's value__, and
            // takes the DescriptionAttribute of the field whose name matches exactly. No match, no
            // attribute or empty text all fall back to fieldName, so a member Red without an
            // attribute gives "Red".
            string strValue = string.Empty;
            FieldInfo[] fieldinfos = type.GetFields();

            foreach (FieldInfo field in fieldinfos)
            {
                if (!field.IsSpecialName && field.Name == fieldName)
                {
                    Type fieldType = field.GetType();
                    object[] objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false); //获取描述属性
                    if (objs.Length > 0)
                    {
                        strValue = ((DescriptionAttribute)objs[0]).Description;        //返回当前描述
                    }
                }

            }
            if (strValue == string.Empty)
            {
                strValue = fieldName;
            }

            return strValue;
        }

        /// <summary>
        /// An enum value's ToString is its member name, so this resolves that member; a combined
        /// flags value such as "A, B" matches no single field and comes back as that text.
        /// </summary>
        public static string GetDescription(object obj)
        {
            string fieldName = string.Empty;
            fieldName = obj.ToString();
            return GetDescription(obj.GetType(), obj.ToString());
        }

        /// <summary>
        /// Undefined values give ""; otherwise the number is turned into its name, parsed back to
        /// an enum value and described, so value 2 on a member described "Two" gives "Two".
        /// </summary>
        public static string GetDescription(System.Type type, int TypeValue)
        {
            string strValue = "";
            if (Enum.IsDefined(type, TypeValue))
            {
                string strEnumName = Enum.GetName(type, TypeValue);
                object obj = Enum.Parse(type, strEnumName, true);
                strValue = GetDescription(obj);
            }
            return strValue;
        }

        /// <summary>
        /// 得到枚举名称
        /// </summary>
        /// <param name="type"></param>
        /// <param name="TypeValue"></param>
        /// <returns></returns>
        public static string GetEnumName(System.Type type, int TypeValue)
        {

            string strValue = "";
            if (Enum.IsDefined(type, TypeValue))
            {
                strValue = Enum.GetName(type, TypeValue);
            }
            return strValue;
        }

        /// <summary>
        /// 转换枚举型为字符串数组
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string[] GetDescriptions(System.Type type)
        {
            // Unlike GetDescription, members without a DescriptionAttribute are left out, so the
            // array can be shorter than the member list and its indexes need not match member
            // positions.
            FieldInfo[] fieldinfos = type.GetFields();
            ArrayList enumValList = new ArrayList();

            string strValue = string.Empty;
            foreach (FieldInfo field in fieldinfos)
            {
                if (!field.IsSpecialName)
                {
                    object[] objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false); //获取描述属性
                    if (objs.Length > 0)
                    {
                        strValue = ((DescriptionAttribute)objs[0]).Description;        //返回当前描述
                        // Empty description text is replaced by the attribute object's own
                        // ToString result.
                        if (strValue == string.Empty)
                        {
                            strValue = objs[0].ToString();
                        }
                        enumValList.Add(strValue);
                    }
                }

            }
            string[] strRet = new string[enumValList.Count];
            enumValList.CopyTo(strRet);
            return strRet;
        }

        public static List<EnumItem> GetEnumContextItems(System.Type type)
        {
            List<EnumItem> enumItemList = new List<EnumItem>();
            string[] arrTemp = Enum.GetNames(type);
            EnumItem context;
            foreach (string item in arrTemp)
            {
                context = new EnumItem();
                context.EnumValue = item;
                context.EnumNumberValue = GetEnumNumberValue(type, item);
                context.Description = GetDescription(type, item);
                enumItemList.Add(context);
            }
            return enumItemList;
        }

        public static int GetEnumNumberValue(Type type, string enumValue)
        {
            // Returns 0 for an undefined name (the check is case-sensitive) or for a value that
            // cannot be unboxed to int, so callers cannot tell these cases from a member whose
            // value really is 0.
            int intNumberValue = 0;
            if (Enum.IsDefined(type, enumValue))
            {
                try
                {
                    intNumberValue = (int)Enum.Parse(type, enumValue);
                }
                catch
                {
                    intNumberValue = 0;
                }
            }

            return intNumberValue;
        }


    }
}
