/*
 * Pairs a language's display name with its value string.
 */
namespace Fentavan.iShare.Client.ViewModels
{
    public class LanguageViewModel
    {
        public string LanguageName { get; set; }
        public string LanguageValue { get; set; }
    }
}
