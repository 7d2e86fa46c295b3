/*
 * Holds the template code and name length limits and builds the default sort, which orders by
 * Describe rather than by either limited field.
 */
namespace Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates
{
    public static class EngineerEdgeProcessTemplateConsts
    {
        private const string DefaultSorting = "{0}Describe asc";

        public const int TemplateCodeMaxLength = 20;
        public const int TemplateNameMaxLength = 150;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerEdgeProcessTemplate." : string.Empty);
        }
    }
}
