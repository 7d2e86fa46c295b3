/*
 * Holds length limits for workflow detail nodes and sorts them by Sequence ascending by default.
 */
namespace Fentavan.SalesOrder.WorkflowDetails
{
    public static class WorkflowDetailConsts
    {
        private const string DefaultSorting = "{0}Sequence asc";
        /// <summary>
        /// NodeName alone has a minimum, so a node name must be 1 to 50 characters long.
        /// </summary>
        public const int NodeNameMinLength = 1;
        public const int NodeNameMaxLength = 50;
        public const int NodeDescriptionMaxLength = 150;
        public const int NodeRoleGroupMaxLength = 100;
        public const int NextNodeNameMaxLength = 50;
        public const int LastNodeNameMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "WorkflowDetail." : string.Empty);
        }
    }
}
