/*
 * Holds a TableName constant and a default sort clause, by IsActive, for WorkflowDesigner data,
 * with no length limits.
 */
namespace Fentavan.StandardOrder.WorkflowDesigners
{
    public static class WorkflowDesignerConsts
    {
        private const string DefaultSorting = "{0}IsActive asc";

        public const string TableName = "T_SolidWood_WorkflowDesigners";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "WorkflowDesigner." : string.Empty);
        }
    }
}
