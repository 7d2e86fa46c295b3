using Fentavan.Drawing.Domain.Dtos;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class CultureNameExtension
    {
        /// <summary>
        /// Exact, case-sensitive match. Null and every other name, such as "ja" or "zh-Hans", fall
        /// back to German.
        /// </summary>
        public static LanguagesType GetDrawingLanguage(this string language)
        {
            return language switch
            {
                "en" => LanguagesType.English,
                "ja-JP" => LanguagesType.Japanese,
                "es" => LanguagesType.Spanish,
                "zh-Hant" => LanguagesType.TraditionalChinese,
                _ => LanguagesType.German,
            };
        }
    }
}
