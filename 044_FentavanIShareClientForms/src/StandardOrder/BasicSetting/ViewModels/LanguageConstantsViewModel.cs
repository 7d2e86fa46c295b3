/*
 * Keeps a fixed list of the languages offered, each a display name paired with a culture code.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.iShare.Client.ViewModels;
    using System.Collections.Generic;

    /// <summary>
    /// 需要集成的语言在此处维护
    /// </summary>
    public class LanguageConstantsViewModel
    {
        /// <summary>
        /// The constructor does nothing; DefaultLanguages is static, so every caller shares the one
        /// list, built before the type is first used.
        /// </summary>
        public LanguageConstantsViewModel()
        { }


        /// <summary>
        /// 语言
        /// </summary>
        public static readonly List<LanguageViewModel> DefaultLanguages = new List<LanguageViewModel>
        {
            new LanguageViewModel()
            {
                // Each LanguageValue is a culture code (zh-Hans, en, th, my) and LanguageName is
                // that language's own name; entries keep this order.
                LanguageName="中文",
                LanguageValue = "zh-Hans"
            },
            new LanguageViewModel()
            {
                LanguageName="English",
                LanguageValue = "en"
            },
            new LanguageViewModel()
            {
                LanguageName="ภาษาไทย",
                LanguageValue = "th"
            },
            new LanguageViewModel()
            {
                LanguageName="မြန်မာ",
                LanguageValue = "my"
            }
        };

    }
}
