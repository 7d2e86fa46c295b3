/*
 * Language-text query input that adds an IsEdit flag to the inherited filters.
 */
using Volo.Abp.LanguageManagement.Dto;

namespace Fentavan.iShare.Languages
{
    public class GetiShareLanguagesTextsInput : GetLanguagesTextsInput
    {
        public bool IsEdit { get; set; }
    }
}
