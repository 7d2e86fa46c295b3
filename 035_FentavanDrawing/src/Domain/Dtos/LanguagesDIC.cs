/*
 * Pairs a language enum value with a string-to-string lookup table, as plain settable properties
 * with no logic.
 */
using Fentavan.Drawing.Domain.Enums;
using System.Collections.Generic;

namespace Fentavan.Drawing.Domain.Dtos
{
    public class LanguagesDIC
    {
        public LanguagesType languagesType { get; set; }
        public Dictionary<string, string> tpLanguags { get; set; }
    }
}
