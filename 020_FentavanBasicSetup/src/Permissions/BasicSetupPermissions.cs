/*
 * Defines the basic-setup permission names as string constants, grouped by area in nested classes,
 * and GetAll collects them by reflection. Each name is the group prefix joined by dots to an area
 * and an action, and is computed at compile time. For example, GroupName + ".Calendars.Edit" gives
 * "BasicSetup.Calendars.Edit". Every area has Default, Edit and Delete, every area except
 * Calendars has Create, and some areas add their own actions.
 */
using Volo.Abp.Reflection;

namespace Fentavan.BasicSetup.Permissions;

public class BasicSetupPermissions
{
    /// <summary>
    /// This is the prefix of every name below. It is a public constant too, so GetAll returns
    /// "BasicSetup" along with the others.
    /// </summary>
    public const string GroupName = "BasicSetup";


    /// <summary>
    /// ReflectionHelper.GetPublicConstantsRecursively walks this class and its nested classes and
    /// returns each public constant's value. A constant added to any nested class is picked up
    /// without changing this method.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(BasicSetupPermissions));
    }

    /// <summary>
    /// Has no Create. It adds InitCalendar and Search to Default, Edit and Delete.
    /// </summary>
    public class Calendars
    {
        /// <summary>
        /// Permission grants are stored under these string values. If a value changes, grants saved
        /// under the old name no longer match it.
        /// </summary>
        public const string Default = GroupName + ".Calendars";
        public const string Edit = GroupName + ".Calendars.Edit";

        //init calendar
        public const string InitCalendar = GroupName + ".Calendars.InitCalendar";
        public const string Delete = GroupName + ".Calendars.Delete";
        public const string Search = GroupName + ".Calendars.Search";
    }

    public class Factorys
    {
        public const string Default = GroupName + ".Factorys";
        public const string Edit = GroupName + ".Factorys.Edit";
        public const string Create = GroupName + ".Factorys.Create";
        public const string Delete = GroupName + ".Factorys.Delete";
    }

    public class Operations
    {
        public const string Default = GroupName + ".Operations";
        public const string Edit = GroupName + ".Operations.Edit";
        public const string Create = GroupName + ".Operations.Create";
        public const string Delete = GroupName + ".Operations.Delete";
    }

    public class WorkGroups
    {
        public const string Default = GroupName + ".WorkGroups";
        public const string Edit = GroupName + ".WorkGroups.Edit";
        public const string Create = GroupName + ".WorkGroups.Create";
        public const string Delete = GroupName + ".WorkGroups.Delete";
    }

    /// <summary>
    /// Adds Init and three Detail actions. Each is a separate permission from Edit, Create and
    /// Delete.
    /// </summary>
    public class CodeRules
    {
        public const string Default = GroupName + ".CodeRules";
        public const string Init = GroupName + ".CodeRules.Init";
        public const string Edit = GroupName + ".CodeRules.Edit";
        public const string Create = GroupName + ".CodeRules.Create";
        public const string Delete = GroupName + ".CodeRules.Delete";

        public const string DetailEdit = GroupName + ".CodeRules.DetailEdit";
        public const string DetailCreate = GroupName + ".CodeRules.DetailCreate";
        public const string DetailDelete = GroupName + ".CodeRules.DetailDelete";
    }

    /// <summary>
    /// Has the same Detail actions as CodeRules plus DetailAddSub, which gives eight names in this
    /// class.
    /// </summary>
    public class RuleEngines
    {
        public const string Default = GroupName + ".RuleEngines";
        public const string Edit = GroupName + ".RuleEngines.Edit";
        public const string Create = GroupName + ".RuleEngines.Create";
        public const string Delete = GroupName + ".RuleEngines.Delete";


        public const string DetailEdit = GroupName + ".RuleEngines.DetailEdit";
        public const string DetailCreate = GroupName + ".RuleEngines.DetailCreate";
        public const string DetailDelete = GroupName + ".RuleEngines.DetailDelete";
        public const string DetailAddSub = GroupName + ".RuleEngines.DetailAddSub";
    }

    public class DatabaseProgramConfigurations
    {
        public const string Default = GroupName + ".DatabaseProgramConfigurations";
        public const string Edit = GroupName + ".DatabaseProgramConfigurations.Edit";
        public const string Create = GroupName + ".DatabaseProgramConfigurations.Create";
        public const string Delete = GroupName + ".DatabaseProgramConfigurations.Delete";
    }

    public class CustomizeButtons
    {
        public const string Default = GroupName + ".CustomizeButtons";
        public const string Edit = GroupName + ".CustomizeButtons.Edit";
        public const string Create = GroupName + ".CustomizeButtons.Create";
        public const string Delete = GroupName + ".CustomizeButtons.Delete";
    }

    /// <summary>
    /// Has the same four actions as CustomizeButtons. The names differ only in the area segment,
    /// for example "BasicSetup.CustomizeActionMounts.Edit".
    /// </summary>
    public class CustomizeActionMounts
    {
        public const string Default = GroupName + ".CustomizeActionMounts";
        public const string Edit = GroupName + ".CustomizeActionMounts.Edit";
        public const string Create = GroupName + ".CustomizeActionMounts.Create";
        public const string Delete = GroupName + ".CustomizeActionMounts.Delete";
    }

    /// <summary>
    /// Default carries no action suffix, so Areas.Default is "BasicSetup.Areas".
    /// </summary>
    public class Areas
    {
        public const string Default = GroupName + ".Areas";
        public const string Edit = GroupName + ".Areas.Edit";
        public const string Create = GroupName + ".Areas.Create";
        public const string Delete = GroupName + ".Areas.Delete";
    }

    public class ImportRuleMappings
    {
        public const string Default = GroupName + ".ImportRuleMappings";
        public const string Edit = GroupName + ".ImportRuleMappings.Edit";
        public const string Create = GroupName + ".ImportRuleMappings.Create";
        public const string Delete = GroupName + ".ImportRuleMappings.Delete";
    }
    
    public class UPIRules
    {
        public const string Default = GroupName + ".UPIRules";
        public const string Edit = GroupName + ".UPIRules.Edit";
        public const string Create = GroupName + ".UPIRules.Create";
        public const string Delete = GroupName + ".UPIRules.Delete";
    }

    /// <summary>
    /// Adds Layout and Preview to the usual four, for six names in all.
    /// </summary>
    public class IXExcelTemplates
    {
        public const string Default = GroupName + ".IXExcelTemplates";
        public const string Edit = GroupName + ".IXExcelTemplates.Edit";
        public const string Create = GroupName + ".IXExcelTemplates.Create";
        public const string Delete = GroupName + ".IXExcelTemplates.Delete";
        public const string Layout = GroupName + ".IXExcelTemplates.Layout";
        public const string Preview = GroupName + ".IXExcelTemplates.Preview";
    }
}
