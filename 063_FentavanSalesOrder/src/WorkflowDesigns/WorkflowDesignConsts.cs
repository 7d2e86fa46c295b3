/*
 * Holds column limits for workflow designs and their default sort, WorkflowCode ascending; passing
 * true to GetDefaultSorting yields "WorkflowDesign.WorkflowCode asc".
 */
namespace Fentavan.SalesOrder.WorkflowDesigns
{
    public static class WorkflowDesignConsts
    {
        private const string DefaultSorting = "{0}WorkflowCode asc";
        public const int WorkflowCodeMaxLength = 20;
        public const int WorkflowNameMaxLength = 150;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "WorkflowDesign." : string.Empty);
        }
    }
}
