/*
 * Maps a culture name to the drawing library's LanguagesType: only the four exact, case-sensitive
 * names listed match, and anything else, null included, falls back to German.
 */
using Fentavan.Drawing.Domain.Dtos;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class CultureNameExtension
    {
        public static LanguagesType GetDrawingLanguage(this string language)
        {
            return language switch
            {
                "en" => LanguagesType.en,
                "ja-JP" => LanguagesType.ja_JP,
                "es" => LanguagesType.es,
                "zh-Hant" => LanguagesType.zh_Hant,
                _ => LanguagesType.German,
            };
        }
    }
}
