/*
 * Defines the permission name strings as public constants, grouped in nested classes by feature,
 * each name built from GroupName, a feature segment and an optional action segment. GetAll
 * collects them by reflection, so adding a constant to any nested class is enough to include it.
 */
using Volo.Abp.Reflection;

namespace Fentavan.CustomizeProject.Permissions;

public class CustomizeProjectPermissions
{
    /// <summary>
    /// Prefix of every name below; it is also a public constant itself, so GetAll returns it too.
    /// </summary>
    public const string GroupName = "CustomizeProject";

    /// <summary>
    /// ReflectionHelper walks this type and its nested types for public constants, so the result
    /// includes GroupName and every Default and action name.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(CustomizeProjectPermissions));
    }
    /// <summary>
    /// Nested classes only group names; as constants they are fixed at compile time and copied into
    /// code that references them, so changing a string needs a rebuild of those callers.
    /// </summary>
    public class BomDataSetting
    {
        /// <summary>
        /// Dotted composition, e.g. GroupName plus .BomDataSetting gives
        /// CustomizeProject.BomDataSetting, and Edit then gives
        /// CustomizeProject.BomDataSetting.Edit.
        /// </summary>
        public const string Default = GroupName + ".BomDataSetting";
        public const string Edit = Default + ".Edit";
        /// <summary>
        /// The Save string ends in .Create; the stored permission name is this string, not the word
        /// Save.
        /// </summary>
        public const string Save = Default + ".Create";
        public const string Delete = Default + ".Delete";
        public const string BomSetting = Default + ".BomSetting";
        public const string BomValidityScript = Default + ".BomValidityScript";
        public const string SlotMergingScript = Default + ".SlotMergingScript";
        public const string SlotMergingFeaturesScript = Default + ".SlotMergingFeaturesScript";
        public const string ChecksumSetting = Default + ".ChecksumSetting";
    }
    public class OptimizProce
    {
        public const string Default = GroupName + ".OptimizProce";
        public const string Edit = Default + ".Edit";
        public const string Save = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    public class SawSplits
    {
        public const string Default = GroupName + ".SawSplits";
        public const string Edit = Default + ".Edit";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    public class ExcelGenerateEdgeProgram
    {
        public const string Default = GroupName + ".ExcelGenerateEdgeProgram";
        public const string Start = Default + ".Start";
        public const string Stop = Default + ".Stop";
    }
    public class UserOptimizeLog
    {
        public const string Default = GroupName + ".UserOptimizeLog";

    }
    public class UserOptimize
    {
        public const string Default = GroupName + ".UserOptimize";

    }
    public class UserOptimizResult
    {
        public const string Default = GroupName + ".UserOptimizResult";
    }
    /// <summary>
    /// Bom synchronization names stay flat under Default, even though the definition provider nests
    /// some of them two levels deep.
    /// </summary>
    public class BomSynchronization
    {
        public const string Default = GroupName + ".BomSynchronization";
        public const string BomPublish = Default + ".BomPublish";
        public const string BomDownloadUpdate = Default + ".BomDownloadUpdate";
        public const string BomBatchPublish = Default + ".BomBatchPublish";
        public const string Delete = Default + ".Delete";
        public const string UploadBom = Default + ".UploadBom";
        public const string PublishLog = Default + ".PublishLog";
        public const string BomBatchDownloadUpdate = Default + ".BomBatchDownloadUpdate";
        public const string UpdateLog = Default + ".UpdateLog";
        public const string IsAutoUpdate = Default + ".IsAutoUpdate";

    }
    public class BomDataIntegration
    {
        public const string Default = GroupName + ".BomDataIntegration"; 

    }
    public class UserOptimizeQueues
    {
        public const string Default = GroupName + ".UserOptimizeQueues";
    }
    public class BomCheckSumSets
    {
        public const string Default = GroupName + ".BomCheckSumSets";
        public const string Edit = Default + ".Edit";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    
    
}
