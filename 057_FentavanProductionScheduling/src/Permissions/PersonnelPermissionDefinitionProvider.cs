/*
 * Adds the employee and salary permissions under the "SystemSetting" group. Both sets nest beneath
 * a shared "SystemFactorySetting" permission. Names come from PersonnelPermissions. Display names
 * come from L, which reads this module's resource, or ML, which reads the integration resource.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.ProductionScheduling.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.ProductionScheduling.Permissions
{
    public class PersonnelPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the group if it is already registered, so the same
            // "SystemSetting" group can be shared rather than duplicated.
            var systemSetting = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"));


            #region 员工管理
            // A literal name, not one of the PersonnelPermissions constants; both permission sets
            // below become its children.
            var systemFactorySettingMannger = systemSetting.GetPermissionOrAdd("SystemFactorySetting", L("Permission:SystemFactorySetting"));

            // The Create, Edit and Delete permissions are children of Employees.Default.
            var productionGroup = systemFactorySettingMannger.AddChild(PersonnelPermissions.Employees.Default, ML("Menu:EmployeeInformation"));
            productionGroup.AddChild(PersonnelPermissions.Employees.Create, L("Permission:Create"));
            productionGroup.AddChild(PersonnelPermissions.Employees.Edit, L("Permission:Edit"));
            productionGroup.AddChild(PersonnelPermissions.Employees.Delete, L("Permission:Delete"));
            #endregion

            #region
            // The salary permission is a sibling of Employees under the same parent, with
            // GenerateSalary as its only child.
            var EmployeeSalarysMannger = systemFactorySettingMannger.AddChild(PersonnelPermissions.EmployeeSalarys.Default, ML("Menu:WageStatistics"));
            EmployeeSalarysMannger.AddChild(PersonnelPermissions.EmployeeSalarys.GenerateSalary, L("Permission:GenerateSalary"));
            #endregion

        }



        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ProductionSchedulingResource>(name);
        }
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
