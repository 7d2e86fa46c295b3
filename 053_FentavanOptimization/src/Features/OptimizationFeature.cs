/*
 * Declares the feature name constants for the optimization module and registers the matching
 * features, each with a default value, a value type and a localized label, when the feature system
 * calls Define. Names are built by string concatenation from a group name, so
 * OptimizationFeature.MaxUseParts becomes "OptimizationFeature.MaxUseParts". Define adds every
 * feature to one group. Several features are registered under literal names instead of constants,
 * so code that reads them must use exactly the same literals.
 */
using Fentavan.Optimization.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Fentavan.Optimization.Features
{
    public class OptimizationFeature
    {
        public const string GroupName = "OptimizationFeature";
        public const string AuthorizationKey = GroupName + ".AuthorizationKey";

        public const string MaxUseParts = GroupName + ".MaxUseParts";

        /// <summary>
        /// The nested class builds its names from its own GroupName, not the outer one, so UserName
        /// becomes "ColudOptimizationFeature.UserName"; Define still registers these names in the
        /// outer group.
        /// </summary>
        public class ColudOptimizationFeature
        {
            public const string GroupName = "ColudOptimizationFeature";
            public const string UserName = GroupName + ".UserName";
            public const string Password = GroupName + ".Password";
            public const string AllDownload = GroupName + "AllDownload";

            /// <summary>
            /// These three concatenate the group name directly with "Optimization.…", so
            /// DataCutting becomes "ColudOptimizationFeatureOptimization.DataCutting"; the feature
            /// must be read under exactly that string.
            /// </summary>
            public const string DataCutting = GroupName + "Optimization.DataCutting";
            public const string CutRite = GroupName + "Optimization.CutRite";
            public const string IntelliDivide = GroupName + "Optimization.IntelliDivide";
        }

    }

    public class OptimizationFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            // The group uses the outer GroupName, and its label comes from the
            // OptimizationResource key through L.
            var group = context.AddGroup(OptimizationFeature.GroupName,L("Permission:Optimization"));

            // Registered under the literal name "Optimization" instead of a constant; it is a
            // toggle that defaults to on.
            group.AddFeature("Optimization", bool.TrueString, L("Permission:OptimizationEnable"), valueType: new ToggleStringValueType());

            // The credentials are free text with an empty default, so until a value is set the
            // feature reads as an empty string.
            group.AddFeature(OptimizationFeature.ColudOptimizationFeature.UserName, "", L("Permission:ColudOptimizationUserName"), valueType: new FreeTextStringValueType());
            group.AddFeature(OptimizationFeature.ColudOptimizationFeature.Password, "", L("Permission:ColudOptimizationPassword"), valueType: new FreeTextStringValueType());
            group.AddFeature(OptimizationFeature.ColudOptimizationFeature.IntelliDivide, bool.FalseString, L("Permission:Optimization:IntelliDivide"), valueType: new ToggleStringValueType());
            // A selection limited to the five DataCuttingNN values with an empty default. The item
            // labels are looked up by key in the resource named "Optimization" through nameof, not
            // through L.
            group.AddFeature(OptimizationFeature.ColudOptimizationFeature.DataCutting, string.Empty, L("Permission:Optimization:DataCutting"), null, new SelectionStringValueType()
            {
                ItemSource = new StaticSelectionStringValueItemSource(
                                new LocalizableSelectionStringValueItem()
                                {
                                    Value = "DataCutting01",
                                    DisplayText = new LocalizableStringInfo(nameof(Optimization), "DataCutting01")
                                },
                                new LocalizableSelectionStringValueItem()
                                {
                                    Value = "DataCutting02",
                                    DisplayText = new LocalizableStringInfo(nameof(Optimization), "DataCutting02")
                                },
                                new LocalizableSelectionStringValueItem()
                                {
                                    Value = "DataCutting03",
                                    DisplayText = new LocalizableStringInfo(nameof(Optimization), "DataCutting03")
                                },
                                new LocalizableSelectionStringValueItem()
                                {
                                    Value = "DataCutting04",
                                    DisplayText = new LocalizableStringInfo(nameof(Optimization), "DataCutting04")
                                },
                                new LocalizableSelectionStringValueItem()
                                {
                                    Value = "DataCutting05",
                                    DisplayText = new LocalizableStringInfo(nameof(Optimization), "DataCutting05")
                                })
            });

            // Numeric text checked by NumericValueValidator to lie between 1 and int.MaxValue, so
            // for example "0" is rejected, while the default "1000000" passes.
            group.AddFeature(OptimizationFeature.MaxUseParts,"1000000", L("Feature:MaxUseParts"), valueType: new FreeTextStringValueType(new NumericValueValidator(1, int.MaxValue)));

            // These three toggles use literal names under the "Optimization." prefix, and all of
            // them default to on.
            group.AddFeature("Optimization.Materials", bool.TrueString, L("Permission:Materials"), valueType: new ToggleStringValueType());
            group.AddFeature("Optimization.ImportFileSettings", bool.TrueString, L("Permission:ImportFileSettings"), valueType: new ToggleStringValueType());
            group.AddFeature("Optimization.ImportFiles", bool.TrueString, L("Permission:ImportFiles"), valueType: new ToggleStringValueType());
        }

        /// <summary>
        /// Wraps a key as a localizable string of OptimizationResource, which is turned into text
        /// only when it is displayed.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<OptimizationResource>(name);
        }
    }
}
