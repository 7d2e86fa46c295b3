/*
 * Caps TemplateCode at 20 and TemplateName at 150 and sorts ascending on TemplateCode, giving
 * "EdgeProcessTemplate.TemplateCode asc" when withEntityName is true.
 */
using System;

namespace Fentavan.SplitOrder.EdgeProcessTemplates
{
    public static class EdgeProcessTemplateConsts
    {
        private const string DefaultSorting = "{0}TemplateCode asc";

        public const Int32 TemplateCodeMaxLength = 20;

        public const Int32 TemplateNameMaxLength = 150;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EdgeProcessTemplate." : string.Empty);
        }
    }
}
