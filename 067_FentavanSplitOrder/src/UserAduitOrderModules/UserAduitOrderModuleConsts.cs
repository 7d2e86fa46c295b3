/*
 * Holds the ModuleName and ModuleAlias length limits for UserAduitOrderModule and its default sort
 * text.
 */
namespace Fentavan.SplitOrder.UserAduitOrderModules;

public static class UserAduitOrderModuleConsts
{
    private const string DefaultSorting = "{0}ModuleName asc";

    public const int ModuleNameMaxLength = 50;

    public const int ModuleAliasMaxLength = 150;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "UserAduitOrderModule.ModuleName asc".
        return string.Format(DefaultSorting, withEntityName ? "UserAduitOrderModule." : string.Empty);
    }
}
