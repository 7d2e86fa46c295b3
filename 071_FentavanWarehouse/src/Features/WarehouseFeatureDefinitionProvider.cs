/*
 * Registers the warehouse feature group and its on/off features with ABP's feature system, which
 * calls Define when it builds the feature definitions. Each feature defaults to the text "True"
 * and uses a toggle value type, so it reads as enabled unless a feature value provider supplies
 * another value. Display names are localizable strings that are looked up in WarehouseResource
 * when they are shown.
 */
using Fentavan.Warehouse.Localization;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Validation.StringValues;

namespace Fentavan.Warehouse.Features
{
    /// <summary>
    /// 特性定义提供器
    /// </summary>
    public class WarehouseFeatureDefinitionProvider : Volo.Abp.Features.FeatureDefinitionProvider
    {
        /// <summary>
        /// 重写
        /// </summary>
        /// <param name="context">上下文对象</param>
        public override void Define(Volo.Abp.Features.IFeatureDefinitionContext context)
        {
            //新建组
            Volo.Abp.Features.FeatureGroupDefinition group = context.AddGroup(
                //仓库特性组名
                WarehouseFeature.GroupName,
                //权限
                L("Permission:Warehouse")
                );

            // true.ToString() yields "True", the value a toggle feature treats as enabled. The
            // null argument leaves the feature without a description.
            group.AddFeature(
                "Warehouse",
                true.ToString(),
                //启用
                L("Permission:WarehouseEnable"),
                null,
                new ToggleStringValueType()
                );

            // Added directly to the group, not as a child of the Warehouse feature, so the dotted
            // prefix is only part of the name string.
            group.AddFeature(
                "Warehouse.Storehouses",
                true.ToString(),
                L("Permission:Storehouses"),
                null,
                new ToggleStringValueType()
                );

            group.AddFeature(
                "Warehouse.Trays",
                true.ToString(),
                L("Permission:Trays"),
                null,
                new ToggleStringValueType()
                );

            group.AddFeature(
                "Warehouse.Units",
                true.ToString(),
                L("Permission:Units"),
                null,
                new ToggleStringValueType()
                );
        }

        /// <summary>
        /// 私有静态本地化方法
        /// </summary>
        /// <param name="name">本地化名</param>
        /// <returns>本地化后的字符串</returns>
        private static LocalizableString L(string name)
        {
            //返回本地化的仓库资源
            return LocalizableString.Create<WarehouseResource>(name);
        }
    }
}
