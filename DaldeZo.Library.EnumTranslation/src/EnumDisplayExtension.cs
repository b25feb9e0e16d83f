/*
 * Turns enum values into display text read through a ResourceManager built from the given resource
 * type, using keys of the form EnumTypeName_Value. The display-name lookups fall back to the value
 * wrapped in double brackets. The tooltip method joins an optional header, the value's own text
 * and each entry whose key contains that key plus an underscore. The flags method splits a
 * combined value into its defined members and joins their display names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace DaldeZo.Library.EnumTranslation
{
    public static class EnumDisplayExtension
    {
        //================================================
        //アノテーション独自クラスを宣言しなくてよくなるように、
        //resourcesファイルに「列挙型名_値」で登録された表示文字列を取得する拡張メソッドを作る
        public static string GetDisplayName(this Enum enumerator,System.Type resourceType) 
        {
            var Resource = new ResourceManager(resourceType);
            // For Color.Red the key is "Color_Red", and a missing or blank entry gives "[[Red]]".
            string tmpRet=  Resource.GetString(enumerator.GetType().Name + "_" + enumerator?.ToString(), System.Globalization.CultureInfo.CurrentUICulture);

            return string.IsNullOrWhiteSpace(tmpRet) ? string.Format("[[{0}]]", enumerator) : tmpRet;
        }

        /// <summary>
        /// Same lookup as the overload above, but with an explicit culture in place of the current
        /// UI culture.
        /// </summary>
        public static string GetDisplayName(this Enum enumerator, System.Type resourceType,CultureInfo cultureInfo)
        {
            var Resource = new ResourceManager(resourceType);
            string tmpRet = Resource.GetString(enumerator.GetType().Name + "_" + enumerator?.ToString(), cultureInfo);

            return string.IsNullOrWhiteSpace(tmpRet) ? string.Format("[[{0}]]", enumerator) : tmpRet;
        }

        public static KeyValuePair<bool, string> GetDisplayTooltip(this Enum enumerator, System.Type resourceType, CultureInfo cultureInfo)
        {
            var Resource = new ResourceManager(resourceType);

            // Header keys are built from the resource type's name, not from the enum type's name.
            string headerText = Resource.GetString(resourceType.Name + "_Label", cultureInfo);
            string headerTextAlt = Resource.GetString(resourceType.Name + "_Label_Alt", cultureInfo);

            string displayTooltip= Resource.GetString(enumerator.GetType().Name + "_" + enumerator?.ToString(), cultureInfo);
            List<string> selectableTooltipList = new List<string>();

            // Only the set for this exact culture is read, with no parent-culture fallback. Keys
            // are matched by substring, so Color_Red_Fast and Color_Red_Slow both count for
            // Color.Red.
            var resourceSet=Resource.GetResourceSet(cultureInfo, false, false);
            
            foreach (System.Collections.DictionaryEntry entry in resourceSet)
            {
               string resourceKey= entry.Key.ToString();
                
               if(resourceKey.Contains(enumerator.GetType().Name + "_" + enumerator?.ToString() + "_"))
                {
                    selectableTooltipList.Add(entry.Value.ToString());
                }
            }

            if (!string.IsNullOrEmpty(displayTooltip)||selectableTooltipList.Count>0)
            {
                string outputText = string.Empty;

                if (!string.IsNullOrEmpty(headerText))
                {
                    outputText = headerText;
                }

                // The alternative header replaces the plain one only when extra entries were
                // found.
                if (!string.IsNullOrEmpty(headerTextAlt)&&selectableTooltipList.Count>0)
                {
                    outputText = headerTextAlt;
                }

                if (!string.IsNullOrEmpty(displayTooltip))
                {
                    // With header "Options", text "Fast" and one extra entry "x", the result is
                    // Options, -Fast and -x on three lines. Without a header, the value's own text
                    // gets no dash.
                    outputText = string.IsNullOrEmpty(outputText) ? displayTooltip : outputText + Environment.NewLine + "-" + displayTooltip;

                }

                foreach (string selectableText in selectableTooltipList)
                {
                    if (string.IsNullOrEmpty(outputText))
                    {
                        outputText = "-" + selectableText;
                    }
                    else
                    {
                        outputText = outputText + Environment.NewLine + "-" + selectableText;
                    }
                }
                
                return new KeyValuePair<bool, string> (true,outputText);
            }
            else
            {
                // False tells the caller that no tooltip text exists for this value.
                return new KeyValuePair<bool, string>(false,string.Empty);
            }
        }

        //列挙型がFlagsのものは、GetDisplayNameで0が出てしまう
        public static string GetFlagDisplayName(this Enum enumValue, System.Type resourceType)
        {
            var enumType = enumValue.GetType();

            List<string> retStringList = new List<string>();

            // A zero member such as None is listed only for a zero value, and members made up of
            // other defined members are left out in favour of those members.
            var zeroValue = Enum.ToObject(enumType, 0);
            foreach (Enum item in Enum.GetValues(enumType))
            {
                bool isZeroItem = item.Equals(zeroValue);
                // With None=0, A=1, B=2, AB=3 and a value of 3, None is skipped because the value
                // is nonzero. A and B are kept, and AB is dropped because it contains A, so the
                // result is the names of A and B joined by a comma.
                if (isZeroItem ? enumValue.Equals(zeroValue)
                    : enumValue.HasFlag(item) && !Enum.GetValues(enumType).Cast<Enum>().Any(part => !part.Equals(zeroValue) && !part.Equals(item) && item.HasFlag(part)))
                {
                    retStringList.Add(item.GetDisplayName(resourceType));
                }
            }

            // Only a value with no matching member reaches this.
            if(!(retStringList.Count > 0)) throw new ArgumentException();
            
            if (retStringList.Count == 1) return retStringList.First();
            return string.Join(", ", retStringList);
        }


    }
}
