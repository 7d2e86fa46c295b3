/*
 * Maps a language's native display name to its culture code, for example "English" to "en" and
 * "日本語" to "ja-JP". Matching is exact and case-sensitive. Any other input, including a code
 * already converted or null, is returned unchanged.
 */
namespace Fentavan.IShare.Client.Core.Extensions.Localizations
{
    public static class LocalizationExtension
    {
        public static string ToTransLanguage(this string language)
        {
            switch (language)
            {
                case "中文":
                    language = "zh-Hans";
                    break;
                case "English":
                    language = "en";
                    break;
                case "日本語":
                    language = "ja-JP";
                    break;
                case "中文繁體":
                    language = "zh-Hant";
                    break;
                case "español":
                    language = "es";
                    break;
                case "ภาษาไทย":
                    language = "th";
                    break;
                case "မြန်မာ":
                    language = "my";
                    break;

                default:
                    break;
            }
            return language;
        }
    }
}
