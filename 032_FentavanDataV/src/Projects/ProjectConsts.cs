/*
 * Holds the project name length limit and the default sort, ascending by Name.
 */
namespace Fentavan.DataV.Projects
{
    public static class ProjectConsts
    {
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 64;  //项目名称
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "Project.Name asc".
            return string.Format(DefaultSorting, withEntityName ? "Project." : string.Empty);
        }
    }
}
