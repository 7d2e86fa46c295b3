/*
 * Extension methods that check arguments and throw instead of reporting failure: empty text, empty
 * files, and integers below a lower bound.
 */
using System;
using System.IO;
namespace Fentavan.Drawing.Uility
{
    public static class CommUility
    {
        /// <summary>
        /// Throws an ArgumentException naming the argument when the text is null or empty.
        /// </summary>
        public static void CheckNotNullOrEmpty(this String value, String name)
        {
            // Only null and "" fail here; whitespace-only text such as "  " passes.
            if (String.IsNullOrEmpty(value))
            {
                // The name also becomes the exception's ParamName.
                throw new ArgumentException($"{name} is null or empty.", name);
            }
        }

        public static Boolean CheckNotNull(this String value, String Name)
        {
            Boolean flag = true;
            // The name "json" changes the meaning of value: it is checked as text, while any other
            // name treats value as a file path whose size is read, and FileInfo.Length throws
            // FileNotFoundException for a missing file.
            if (Name == "json")
            {
                if (String.IsNullOrEmpty(value))
                {
                    flag = false;
                    throw new Exception($"{Name}不能为空");
                }
            }
            else
            {
                FileInfo filemessage = new FileInfo(value);
                if (filemessage.Length == 0)
                {
                    flag = false;
                    throw new Exception($"{Name}文件不能为0KB");
                }
            }

            // A failed check throws, so a returned value is always true.
            return flag;
        }

        /// <summary>
        /// 检验大小判断
        /// </summary>
        /// <param name="IntData"></param>
        /// <param name="DataName"></param>
        /// <param name="DecisionValue"></param>
        public static Boolean CheckGreaterThan(this Int32 IntData, String DataName, Int32 DecisionValue)
        {
            Boolean flag = true;
            // The bound itself passes: 5 with DecisionValue 5 returns true, while 4 throws.
            if (IntData < DecisionValue)
            {
                flag = false;
                throw new Exception($"{DataName}的大小不能小于{DecisionValue}");
            }

            return flag;
        }


    }
}
