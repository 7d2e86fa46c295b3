using Volo.Abp.Reflection;

namespace Fentavan.Optimization.Permissions
{
    /// <summary>
    /// Optimization Permission 权限控制
    /// </summary>
    public class OptimizationPermissions
    {
        /// <summary>
        /// Permission 权限控制
        /// </summary>
        public const string GroupName = "Optimization";
        /// <summary>
        /// 优化引擎插件Host变量地址(不存在时使用Optimization_CsvMultitask/WebHttp_CsvMultitask优化引擎自带的默认地址)
        /// </summary>
        public const string ColudOptimizationHostURL = GroupName + ".ColudOptimizationHostURL";

        /// <summary>
        /// Lists every permission name in this class and all nested classes, so adding a public
        /// const string to any nested class adds it here with no other change.
        /// </summary>
        public static string[] GetAll()
        {
            // This collects every public constant, not only permission names: GroupName and
            // ColudOptimizationHostURL are in the result too, so callers get those values
            // alongside the permissions.
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(OptimizationPermissions));
        }

        /// <summary>
        /// 板材库存表-类别
        /// Lib.Materials
        /// </summary>
        public class Materials
        {
            /// <summary>
            /// 板材库存表-类别 所需权限
            /// Lib.Materials
            /// </summary>
            public const string Default = GroupName + ".Materials";
            /// <summary>
            /// 板材库存表-类别-编辑 所需权限
            /// Lib.Materials
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 板材库存表-类别-创建 所需权限
            /// Lib.Materials
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 板材库存表-类别-删除 所需权限
            /// Lib.Materials
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 板材库存表-类别-绑定CutRite板材 所需权限
            /// Lib.Materials
            /// </summary>
            public const string Sync = Default + ".Sync";

            /// <summary>
            /// 板材库存表-类别-启动认领SAW板件数据 所需权限
            /// Lib.Materials
            /// </summary>
            public const string Copy = Default + ".Copy";

            /// <summary>
            /// 板材库存表-类别-读取CR板材 所需权限
            /// Lib.Materials
            /// </summary>
            public const string ReadCutRiteBoard = Default + ".ReadCutRiteBoard";

            /// <summary>
            /// 板材明细库存表-编辑 所需权限
            /// Lib.Materials
            /// </summary>
            public const string EditDetail = Default + ".EditDetail";
            /// <summary>
            /// 板材明细库存表-创建 所需权限
            /// Lib.Materials
            /// </summary>
            public const string CreateDetail = Default + ".CreateDetail";
            /// <summary>
            /// 板材明细库存表-删除 所需权限
            /// Lib.Materials
            /// </summary>
            public const string DeleteDetail = Default + ".DeleteDetail";

            /// <summary>
            /// 板材库存-板件表-导出 所需权限
            /// Lib.Materials
            /// </summary>
            public const string ExportBoards = Default + ".ExportBoards";
            /// <summary>
            /// 板材库存-板件表-导入 所需权限
            /// Lib.Materials
            /// </summary>
            public const string ImportBoards = Default + ".ImportBoards";
            /// <summary>
            /// 板材库存表-移除所有的板材 所需权限
            /// Lib.Materials
            /// </summary>
            public const string ClearAllBoards = Default + ".ClearAllBoards";

            /// <summary>
            /// 板材库存-板件表-导入V1 所需权限
            /// Lib.Materials
            /// </summary>
            public const string ImportNesttingBoards = Default + ".ImportNesttingBoards";
            /// <summary>
            /// 板材库存-板件表-导出V1 所需权限
            /// Lib.Materials
            /// </summary>
            public const string ExportNestingBoards = Default + ".ExportNestingBoards";
        }

        /// <summary>
        /// 板材余料优化设置
        /// Lib.BoardOffcutOptimizeSetting
        /// </summary>
        public class BoardOffcutOptimizeSetting
        {
            /// <summary>
            /// 板材余料优化设置 所需权限
            /// Lib.BoardOffcutOptimizeSetting
            /// </summary>
            public const string Default = GroupName + ".BoardOffcutOptimizeSetting";
            /// <summary>
            /// 板材余料优化设置-保存 所需权限
            /// Lib.BoardOffcutOptimizeSetting
            /// </summary>
            public const string Save = Default + ".Save";
            /// <summary>
            /// 板材余料优化设置-标签设置Tab 所需权限
            /// Lib.BoardOffcutOptimizeSetting
            /// </summary>
            public const string BoardOffcutOptimizeSettingTab = Default + ".BoardOffcutOptimizeSettingTab";
            /// <summary>
            /// 板材余料优化设置-GroupName优化设置 所需权限
            /// 3.7.OptimizationSetting
            /// </summary>
            public const string GroupOptimizeSetting = Default + ".GroupOptimizeSetting";
            /// <summary>
            /// 板材余料优化设置-GroupName余料标签打印设置 所需权限
            /// 3.7.OptimizationSetting
            /// </summary>
            public const string GroupOffcutLabel = Default + ".GroupOffcutLabel";
            /// <summary>
            /// 板材余料优化设置-GroupName余料扫描优化算法 所需权限
            /// 3.7.OptimizationSetting
            /// </summary>
            public const string GroupArithmetic = Default + ".GroupArithmetic";
            /// <summary>
            /// 板材余料优化设置-GroupName子库存同步设置 所需权限
            /// 3.7.OptimizationSetting
            /// </summary>
            public const string GroupOffcutScan = Default + ".GroupOffcutScan";
            /// <summary>
            /// 板材余料优化设置-自动优化设置 所需权限
            /// Lib.BoardOffcutOptimizeSetting
            /// </summary>
            public const string AutoOptimizationSetting = Default + ".AutoOptimizationSetting";
            /// <summary>
            /// 板材余料优化设置-CSV多任务优化设置 所需权限
            /// Lib.BoardOffcutOptimizeSetting
            /// </summary>
            public const string CSVMultitaskOptimizationSetting = Default + ".CSVMultitaskOptimizationSetting";
            /// <summary>
            /// 板材余料优化设置-优化参数设置 所需权限
            /// Lib.BoardOffcutOptimizeSetting
            /// </summary>
            public const string OptimizeParamSettings = Default + ".OptimizeParamSettings";

            /// <summary>
            /// 板材余料优化设置-标签优化路径设置Tab 所需权限
            /// Lib.BoardOffcutOptimizeSetting
            /// </summary>
            public const string BoardOffcutOptimizePathSettingTab = Default + ".BoardOffcutOptimizePathSettingTab";
        }

        /// <summary>
        /// 板材余料储存
        /// Lib.BoardOffcutStorage
        /// </summary>
        public class BoardOffcutStorage
        {
            /// <summary>
            /// 板材余料储存 所需权限
            /// Lib.BoardOffcutStorage
            /// </summary>
            public const string Default = GroupName + ".BoardOffcutStorage";
            /// <summary>
            /// 板材余料储存-编辑 所需权限
            /// Lib.BoardOffcutStorage
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 板材余料储存-创建 所需权限
            /// Lib.BoardOffcutStorage
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 板材余料储存-删除 所需权限
            /// Lib.BoardOffcutStorage
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 板材余料储存-打印 所需权限
            /// Lib.BoardOffcutStorage
            /// </summary>
            public const string Print = Default + ".Print";
            /// <summary>
            /// 板材余料储存-人工扫描 所需权限
            /// Lib.BoardOffcutStorage
            /// </summary>
            public const string Scan = Default + ".Scan";
        }

        /// <summary>
        /// 板材余料出库
        /// Lib.BoardOffcutOutStorage
        /// </summary>
        public class BoardOffcutOutStorage
        {
            /// <summary>
            /// 板材余料出库 所需权限
            /// Lib.BoardOffcutOutStorage
            /// </summary>
            public const string Default = GroupName + ".BoardOffcutOutStorage";
            /// <summary>
            /// 板材余料出库-退板 所需权限
            /// Lib.BoardOffcutOutStorage
            /// </summary>
            public const string Reject = Default + ".Reject";
            /// <summary>
            /// 板材余料出库-人工扫描 所需权限
            /// Lib.BoardOffcutOutStorage
            /// </summary>
            public const string Scan = Default + ".Scan";
            /// <summary>
            /// 板材余料出库-余料推荐 所需权限
            /// Lib.BoardOffcutOutStorage
            /// </summary>
            public const string Recommend = Default + ".Recommend";
        }

        /// <summary>
        /// 优化队列
        /// Lib.OptimizeQueue
        /// </summary>
        public class OptimizeQueue
        {
            /// <summary>
            /// 优化队列 所需权限
            /// Lib.OptimizeQueue
            /// </summary>
            public const string Default = GroupName + ".OptimizeQueue";
            /// <summary>
            /// 优化队列-转入优化队列 所需权限
            /// Lib.OptimizeQueue
            /// </summary>
            public const string Optimization = Default + ".Optimization";
            /// <summary>
            /// 优化队列-删除 所需权限
            /// 6.15.3.0
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 优化队列-CSV优化设置 所需权限
            /// 6.15.4.0
            /// </summary>
            public const string CSVOptimizationSetting = Default + ".CSVOptimizationSetting";
        }

        /// <summary>
        /// 自动优化队列
        /// AutoOptimizeQueue
        /// </summary>
        public class AutoOptimizeQueue
        {
            /// <summary>
            /// 自动优化队列 所需权限
            /// AutoOptimizeQueue
            /// </summary>
            public const string Default = GroupName + ".AutoOptimizationQueue";
            /// <summary>
            /// 自动优化队列-开启自动优化 所需权限
            /// AutoOptimizeQueue
            /// </summary>
            public const string StartOptimization = Default + ".StartOptimization";
            /// <summary>
            /// 自动优化队列-关闭自动优化 所需权限
            /// AutoOptimizeQueue
            /// </summary>
            public const string StopOptimization = Default + ".StopOptimization";
            /// <summary>
            /// 自动优化队列-删除 所需权限
            /// AutoOptimizeQueue
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 自动优化队列-清空 所需权限
            /// AutoOptimizeQueue
            /// </summary>
            public const string Clear = Default + ".Clear";
            /// <summary>
            /// 自动优化队列-重置 所需权限
            /// AutoOptimizeQueue
            /// </summary>
            public const string Reset = Default + ".Reset";
        }

        /// <summary>
        /// 导入文件
        /// Lib.ImportFiles
        /// </summary>
        public class ImportFiles
        {
            /// <summary>
            /// 导入文件 所需权限
            /// Lib.ImportFiles
            /// </summary>
            public const string Default = GroupName + ".ImportFiles";
            /// <summary>
            /// 导入文件-编辑 所需权限
            /// Lib.ImportFiles
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 导入文件-创建 所需权限
            /// Lib.ImportFiles
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 导入文件-删除 所需权限
            /// Lib.ImportFiles
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 导入文件明细-编辑 所需权限
            /// Lib.ImportFiles
            /// </summary>
            public const string EditDetail = Default + ".EditDetail";
            /// <summary>
            /// 导入文件明细-创建 所需权限
            /// Lib.ImportFiles
            /// </summary>
            public const string CreateDetail = Default + ".CreateDetail";
            /// <summary>
            /// 导入文件明细-删除 所需权限
            /// Lib.ImportFiles
            /// </summary>
            public const string DeleteDetail = Default + ".DeleteDetail";
        }

        /// <summary>
        /// 导入文件设置
        /// Lib.ImportFileSettings
        /// </summary>
        public class ImportFileSettings
        {
            /// <summary>
            /// 导入文件设置 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string Default = GroupName + ".ImportFileSettings";
            /// <summary>
            /// 导入文件设置-编辑 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 导入文件设置-创建 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 导入文件设置-删除 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 导入文件设置-导入2020版本配置 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string Import = Default + ".Import";
            /// <summary>
            /// 导入文件设置-导出2020版本配置 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string Export = Default + ".Export";
            /// <summary>
            /// 导入文件设置-添加文件 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string SelectFile = Default + ".SelectFile";
            /// <summary>
            /// 导入文件设置明细-编辑 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string EditDetail = Default + ".EditDetail";
            /// <summary>
            /// 导入文件设置明细-创建 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string CreateDetail = Default + ".CreateDetail";
            /// <summary>
            /// 导入文件设置明细-删除 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string DeleteDetail = Default + ".DeleteDetail";
        }

        /// <summary>
        /// 优化参数设置
        /// Lib.OptimizeParameterSettings
        /// </summary>
        public class OptimizeParameterSettings
        {
            /// <summary>
            /// 优化参数设置 所需权限
            /// Lib.OptimizeParameterSettings
            /// </summary>
            public const string Default = GroupName + ".OptimizeParameterSettings";
            /// <summary>
            /// 优化参数设置-编辑 所需权限
            /// Lib.OptimizeParameterSettings
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 优化参数设置-创建 所需权限
            /// Lib.OptimizeParameterSettings
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 优化参数设置-删除 所需权限
            /// Lib.OptimizeParameterSettings
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 机台参数设置
        /// Lib.MachineParameterSettings
        /// </summary>
        public class MachineParameterSettings
        {
            /// <summary>
            /// 机台参数设置 所需权限
            /// Lib.MachineParameterSettings
            /// </summary>
            public const string Default = GroupName + ".MachineParameterSettings";
            /// <summary>
            /// 机台参数设置-编辑 所需权限
            /// Lib.MachineParameterSettings
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 机台参数设置-创建 所需权限
            /// Lib.MachineParameterSettings
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 机台参数设置-删除 所需权限
            /// Lib.MachineParameterSettings
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 余料库存出入库日志
        /// Lib.BoardInOutBoundLogs
        /// </summary>
        public class BoardInOutBoundLogs
        {
            /// <summary>
            /// 余料库存出入库日志 所需权限
            /// Lib.BoardInOutBoundLogs
            /// </summary>
            public const string Default = GroupName + ".BoardInOutBoundLogs";
            /// <summary>
            /// 余料库存出入库日志-编辑 所需权限
            /// Lib.BoardInOutBoundLogs
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 余料库存出入库日志-创建 所需权限
            /// Lib.BoardInOutBoundLogs
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 余料库存出入库日志-删除 所需权限
            /// Lib.BoardInOutBoundLogs
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// CSV导入文件设置
        /// </summary>
        public class CSVImportFileSettings
        {
            /// <summary>
            /// CSV导入文件设置 所需权限
            /// </summary>
            public const string Default = GroupName + ".CSVImportFileSettings";
            /// <summary>
            /// CSV导入文件设置-编辑 所需权限
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// CSV导入文件设置-创建 所需权限
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// CSV导入文件设置-删除 所需权限
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// CSV导入文件设置明细-编辑 所需权限
            /// Lib.CSVImportFileSettings
            /// </summary>
            public const string EditDetail = Default + ".EditDetail";
            /// <summary>
            /// CSV导入文件设置明细-创建 所需权限
            /// Lib.CSVImportFileSettings
            /// </summary>
            public const string CreateDetail = Default + ".CreateDetail";
            /// <summary>
            /// CSV导入文件设置明细-删除 所需权限
            /// Lib.CSVImportFileSettings
            /// </summary>
            public const string DeleteDetail = Default + ".DeleteDetail";

            /// <summary>
            /// CSV导入文件设置-添加文件 所需权限
            /// Lib.ImportFileSettings
            /// </summary>
            public const string SelectFile = Default + ".SelectFile";
        }

        /// <summary>
        /// 锯台配置
        /// Lib.SplitSawSettings
        /// </summary>
        public class SplitSawSettings
        {
            /// <summary>
            /// 锯台配置 所需权限
            /// Lib.SplitSawSettings
            /// </summary>
            public const string Default = GroupName + ".SplitSawSettings";
            /// <summary>
            /// 锯台配置-编辑 所需权限
            /// Lib.SplitSawSettings
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 锯台配置-创建 所需权限
            /// Lib.SplitSawSettings
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 锯台配置-删除 所需权限
            /// Lib.SplitSawSettings
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 锯台配置-启用虚拟料架 所需权限
            /// SplitSawSettings
            /// </summary>
            public const string DratanorVirtualStorge = Default + ".DratanorVirtualStorge";
            /// <summary>
            /// 锯台配置- SCM 所需权限
            /// SplitSawSettings
            /// </summary>
            public const string JianYiVirtualStorge = Default + ".JianYiVirtualStorge";
            /// <summary>
            /// 锯台配置-维法虚拟料架 所需权限
            /// Lib.SplitSawSettings
            /// </summary>
            public const string IxtaVanVirtualStorge = Default + ".IxtaVanVirtualStorge";
        }

        /// <summary>
        /// 分割锯队列
        /// Lib.SplitSawQueues
        /// </summary>
        public class SplitSawQueues
        {
            /// <summary>
            /// 分割锯队列 所需权限
            /// Lib.SplitSawQueues
            /// </summary>
            public const string Default = GroupName + ".SplitSawQueues";
            /// <summary>
            /// 分割锯队列-编辑 所需权限
            /// Lib.SplitSawQueues
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 分割锯队列-创建 所需权限
            /// Lib.SplitSawQueues
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 分割锯队列-删除 所需权限
            /// Lib.SplitSawQueues
            /// </summary>
            public const string Delete = Default + ".Delete";
        }


        /// <summary>
        /// 分割锯记录
        /// Lib.SplitSawHistories
        /// </summary>
        public class SplitSawHistories
        {
            /// <summary>
            /// 分割锯记录 所需权限
            /// Lib.SplitSawHistories
            /// </summary>
            public const string Default = GroupName + ".SplitSawHistories";
            /// <summary>
            /// 分割锯记录-编辑 所需权限
            /// Lib.SplitSawHistories
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 分割锯记录-创建 所需权限
            /// Lib.SplitSawHistories
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 分割锯记录-删除 所需权限
            /// Lib.SplitSawHistories
            /// </summary>
            public const string Delete = Default + ".Delete";
        }


        /// <summary>
        /// 排版结果浏览
        /// Lib.SplitSawResultBrowses
        /// </summary>
        public class SplitSawResultBrowses
        {
            /// <summary>
            /// 排版结果浏览 所需权限
            /// Lib.SplitSawResultBrowses
            /// </summary>
            public const string Default = GroupName + ".SplitSawResultBrowses";
            /// <summary>
            /// 排版结果浏览-打印 所需权限
            /// Lib.SplitSawResultBrowses
            /// </summary>
            public const string Print = Default + ".Print";

            /// <summary>
            /// 排版结果浏览-报表管理 所需权限
            /// Lib.SplitSawResultBrowses
            /// </summary>
            public const string ReportManage = Default + ".ReportManage";
        }

        /// <summary>
        /// CSV多任务优化
        /// Lib.CsvMultitaskOptimizations
        /// </summary>
        public class CsvMultitaskOptimizations
        {
            /// <summary>
            /// CSV多任务优化 所需权限
            /// Lib.CsvMultitaskOptimizations
            /// </summary>
            public const string Default = GroupName + ".CsvMultitaskOptimizations";
            /// <summary>
            /// CSV多任务优化-编辑 所需权限
            /// Lib.CsvMultitaskOptimizations
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// CSV多任务优化-创建 所需权限
            /// Lib.CsvMultitaskOptimizations
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// CSV多任务优化-删除 所需权限
            /// Lib.CsvMultitaskOptimizations
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// CSV多任务优化记录
        /// Lib.CsvMultiTaskOptimizationHistories
        /// </summary>
        public class CsvMultiTaskOptimizationHistories
        {
            /// <summary>
            /// CSV多任务优化记录 所需权限
            /// Lib.CsvMultiTaskOptimizationHistories
            /// </summary>
            public const string Default = GroupName + ".CsvMultiTaskOptimizationHistories";
            /// <summary>
            /// CSV多任务优化记录-编辑 所需权限
            /// Lib.CsvMultiTaskOptimizationHistories
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// CSV多任务优化记录-创建 所需权限
            /// Lib.CsvMultiTaskOptimizationHistories
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// CSV多任务优化记录-删除 所需权限
            /// Lib.CsvMultiTaskOptimizationHistories
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// CSV锯材单优化日志
        /// Lib.CsvOptimizeLogs
        /// </summary>
        public class CsvOptimizeLogs
        {
            /// <summary>
            /// CSV锯材单优化日志 所需权限
            /// Lib.CsvOptimizeLogs
            /// </summary>
            public const string Default = GroupName + ".CsvOptimizeLogs";
        }

        /// <summary>
        /// CSV锯材单优化队列
        /// Lib.CsvMultitaskOptimizationQueuess
        /// </summary>
        public class CsvMultitaskOptimizationQueuess
        {
            /// <summary>
            /// CSV锯材单优化队列 所需权限
            /// Lib.CsvMultitaskOptimizationQueuess
            /// </summary>
            public const string Default = GroupName + ".CsvMultitaskOptimizationQueuess";
            /// <summary>
            /// CSV锯材单优化队列-编辑 所需权限
            /// Lib.CsvMultitaskOptimizationQueuess
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// CSV锯材单优化队列-创建 所需权限
            /// Lib.CsvMultitaskOptimizationQueuess
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// CSV锯材单优化队列-删除 所需权限
            /// Lib.CsvMultitaskOptimizationQueuess
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// CSV锯材单优化结果记录
        /// Lib.CSVOptimizeSawloadings
        /// </summary>
        public class CSVOptimizeSawloadings
        {
            /// <summary>
            /// CSV锯材单优化结果记录 所需权限
            /// Lib.CSVOptimizeSawloadings
            /// </summary>
            public const string Default = GroupName + ".CSVOptimizeSawloadings";
            /// <summary>
            /// CSV锯材单优化结果记录-编辑 所需权限
            /// Lib.CSVOptimizeSawloadings
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// CSV锯材单优化结果记录-创建 所需权限
            /// Lib.CSVOptimizeSawloadings
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// CSV锯材单优化结果记录-删除 所需权限
            /// Lib.CSVOptimizeSawloadings
            /// </summary>
            public const string Delete = Default + ".Delete";
        }


        /// <summary>
        /// 工件填充
        /// IOptimization.Fill.Repository.IWorkPieceFillRepository
        /// </summary>
        public class WorkPieceFills
        {
            /// <summary>
            /// 工件填充 所需权限
            /// IOptimization.Fill.Repository.IWorkPieceFillRepository
            /// </summary>
            public const string Default = GroupName + ".WorkPieceFills";
        }

        /// <summary>
        /// 板件填充
        /// IOptimization.Fill.Repository.IStripFillRepository
        /// </summary>
        public class StripFills
        {
            /// <summary>
            /// 板件填充 所需权限
            /// IOptimization.Fill.Repository.IStripFillRepository
            /// </summary>
            public const string Default = GroupName + ".StripFills";
        }

        /// <summary>
        /// 工件填充记录
        /// Fentavan.Optimization.Fill.WorkPieceFillRecords
        /// </summary>
        public class WorkPieceFillRecords
        {
            /// <summary>
            /// 工件填充记录 所需权限
            /// Fentavan.Optimization.Fill.WorkPieceFillRecords
            /// </summary>
            public const string Default = GroupName + ".WorkPieceFillRecords";
            /// <summary>
            /// 工件填充记录-编辑 所需权限
            /// Fentavan.Optimization.Fill.WorkPieceFillRecords
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 工件填充记录-创建 所需权限
            /// Fentavan.Optimization.Fill.WorkPieceFillRecords
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 工件填充记录-删除 所需权限
            /// Fentavan.Optimization.Fill.WorkPieceFillRecords
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 板件填充记录
        /// Fentavan.Optimization.Fill.StripFillRecords
        /// </summary>
        public class StripFillRecords
        {
            /// <summary>
            /// 板件填充记录 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Default = GroupName + ".StripFillRecords";
            /// <summary>
            /// 板件填充记录-编辑 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 板件填充记录-创建 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 板件填充记录-删除 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 板件填充参数设置
        /// Fentavan.Optimization.Fill.StripFillRecords
        /// </summary>
        public class StripMaterialFillSettings
        {
            /// <summary>
            /// 板件填充参数设置 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Default = GroupName + ".StripMaterialFillSettings";
            /// <summary>
            /// 板件填充参数设置-编辑 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 板件填充参数设置-创建 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 板件填充参数设置-删除 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// 工件填充参数设置
        /// Fentavan.Optimization.Fill.StripFillRecords
        /// </summary>
        public class WorkPieceFillSettings
        {
            /// <summary>
            /// 工件填充参数设置 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Default = GroupName + ".WorkPieceFillSettings";
            /// <summary>
            /// 工件填充参数设置-编辑 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 工件填充参数设置-创建 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 工件填充参数设置-删除 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// 工件及板件填充参数设置
        /// Fentavan.Optimization.Fill.StripFillRecords
        /// </summary>
        public class OptimizeParamSettings
        {
            /// <summary>
            /// 工件及板件填充参数设置 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Default = GroupName + ".OptimizeParamSettings";
            /// <summary>
            /// 工件及板件填充参数设置-编辑 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 工件及板件填充参数设置-创建 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 工件及板件填充参数设置-删除 所需权限
            /// Fentavan.Optimization.Fill.StripFillRecords
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 工件及板件填充结果对比
        /// Fentavan.Optimization.Fill.OptimizationFillResultCompare
        /// </summary>
        public class OptimizationFillResultCompare
        {
            /// <summary>
            /// 工件及板件填充结果对比 所需权限
            /// Fentavan.Optimization.Fill.OptimizationFillResultCompare
            /// </summary>
            public const string Default = GroupName + ".OptimizationFillResultCompare";
        }
        /// <summary>
        /// 工件填充任务
        /// Fentavan.Optimization.Fill.WorkPieceFillTask
        /// </summary>
        public class WorkPieceFillTask
        {
            /// <summary>
            /// 工件填充任务 所需权限
            /// Fentavan.Optimization.Fill.WorkPieceFillTask
            /// </summary>
            public const string Default = GroupName + ".WorkPieceFillTask";
        }
        /// <summary>
        /// 工件及板件填充队列
        /// Fentavan.Optimization.Fill.FillOptimizationQueues
        /// </summary>
        public class FillOptimizationQueues
        {
            /// <summary>
            /// 工件及板件填充队列 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationQueues
            /// </summary>
            public const string Default = GroupName + ".FillOptimizationQueues";
            /// <summary>
            /// 工件及板件填充队列-编辑 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationQueues
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 工件及板件填充队列-创建 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationQueues
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 工件及板件填充队列-删除 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationQueues
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 工件及板件填充日志
        /// Fentavan.Optimization.Fill.FillOptimizationLogs
        /// </summary>
        public class FillOptimizationLogs
        {
            /// <summary>
            /// 工件及板件填充日志 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationLogs
            /// </summary>
            public const string Default = GroupName + ".FillOptimizationLogs";
            /// <summary>
            /// 工件及板件填充日志-编辑 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationLogs
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 工件及板件填充日志-创建 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationLogs
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 工件及板件填充日志-删除 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationLogs
            /// </summary>
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 自动填充优化设置
        /// Fentavan.Optimization.Fill.FillOptimizationSettings
        /// </summary>
        public class FillOptimizationSettings
        {
            /// <summary>
            /// 自动填充优化设置 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationSettings
            /// </summary>
            public const string Default = GroupName + ".FillOptimizationSettings";
            /// <summary>
            /// 自动填充优化设置-保存 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationSettings
            /// </summary>
            public const string Save = Default + ".Save";
        }

        /// <summary>
        /// 填充优化数据表设置
        /// Fentavan.Optimization.Fill.FillOptimizationDataSheetSettings
        /// </summary>
        public class FillOptimizationDataSheetSettings
        {
            /// <summary>
            /// 填充优化数据表-设置 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationDataSheetSettings
            /// </summary>
            public const string Default = GroupName + ".FillOptimizationDataSheetSettings";

            /// <summary>
            /// 填充优化数据表-设置-创建 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationDataSheetSettings
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 填充优化数据表-设置-删除 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationDataSheetSettings
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 填充优化数据表-设置-编辑 所需权限
            /// Fentavan.Optimization.Fill.FillOptimizationDataSheetSettings
            /// </summary>
            public const string Edit = Default + ".Edit";
        }

        /// <summary>
        /// 虚拟料架设置
        /// Fentavan.Optimization.Fill.VirtualStorgeStackSetting
        /// </summary>
        public class VirtualStorgeStackSetting
        {
            /// <summary>
            /// 虚拟料架设置 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackSetting
            /// </summary>
            public const string Default = GroupName + ".VirtualStorgeStackSetting";
        }

        /// <summary>
        /// 虚拟料架数据生成
        /// Fentavan.Optimization.Fill.VirtualStorgeStackDataBuild
        /// </summary>
        public class VirtualStorgeStackDataBuild
        {
            /// <summary>
            /// 虚拟料架数据生成 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackDataBuild
            /// </summary>
            public const string Default = GroupName + ".VirtualStorgeStackDataBuild";
            /// <summary>
            /// 虚拟料架数据生成-导入 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackDataBuild
            /// </summary>
            public const string Import = Default + ".Import";

            /// <summary>
            /// 虚拟料架数据生成-定时自动导入 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackDataBuild
            /// </summary>
            public const string AutoImport = Default + ".AutoImport";

            /// <summary>
            /// 虚拟料架数据生成-打印 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackDataBuild
            /// </summary>
            public const string Print = Default + ".Print";

            /// <summary>
            /// 虚拟料架数据生成-报表管理 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackDataBuild
            /// </summary>
            public const string ReportManager = Default + ".ReportManager";
        }

        /// <summary>
        /// 虚拟料架及板件参数设置
        /// Fentavan.Optimization.Fill.VirtualStorgeStackAndStripFillSetting
        /// </summary>
        public class VirtualStorgeStackAndStripFillSetting
        {
            /// <summary>
            /// 虚拟料架及板件参数设置 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackAndStripFillSetting
            /// </summary>
            public const string Default = GroupName + ".VirtualStorgeStackAndStripFillSetting";
        }

        /// <summary>
        /// 虚拟料架及板件填充作业
        /// Fentavan.Optimization.Fill.VirtualStorgeStackAndStripFillQueue
        /// </summary>
        public class VirtualStorgeStackAndStripFillQueue
        {
            /// <summary>
            /// 虚拟料架及板件填充作业 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackAndStripFillQueue
            /// </summary>
            public const string Default = GroupName + ".VirtualStorgeStackAndStripFillQueue";
        }

        /// <summary>
        /// 虚拟料架及板件填充结果
        /// Fentavan.Optimization.Fill.VirtualStorgeStackAndStripFillRecord
        /// </summary>
        public class VirtualStorgeStackAndStripFillRecord
        {
            /// <summary>
            /// 虚拟料架及板件填充结果 所需权限
            /// Fentavan.Optimization.Fill.VirtualStorgeStackAndStripFillRecord
            /// </summary>
            public const string Default = GroupName + ".VirtualStorgeStackAndStripFillRecord";
        }

        /// <summary>
        /// 锯材余料转换落料(待废弃)
        /// Fentavan.Optimization.Offcut.SawOffcutConverts
        /// </summary>
        public class SawOffcutConverts
        {
            /// <summary>
            /// 锯材余料转换落料 所需权限
            /// Fentavan.Optimization.Offcut.SawOffcutConverts
            /// </summary>
            public const string Default = GroupName + ".SawOffcutConverts";
        }

        /// <summary>
        /// 优化引擎作业
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
        /// </summary>
        public class OptimizeEngineQueue
        {
            /// <summary>
            /// 优化引擎作业 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineQueues";
            /// <summary>
            /// 优化引擎作业-优化相关设置 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string Setting = Default + ".Setting";
            /// <summary>
            /// 优化引擎作业-日志 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string Logs = Default + ".Logs";
            /// <summary>
            /// 优化引擎作业-启动队列作业 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string StartOptimization = Default + ".StartOptimization";
            /// <summary>
            /// 优化引擎作业-关闭队列作业 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string StopOptimization = Default + ".StopOptimization";
            /// <summary>
            /// 优化引擎作业-删除 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 优化引擎作业-清空 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string Clear = Default + ".Clear";
            /// <summary>
            /// 优化引擎作业-重置作业 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string Reset = Default + ".Reset";

            /// <summary>
            /// 优化引擎作业-主控中心 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string ControlCenter = Default + ".ControlCenter";
            /// <summary>
            /// 优化引擎作业-维护通用级仓库层板 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueues
            /// </summary>
            public const string UniqueWarehouseMaterialsSetting = Default + ".UniqueWarehouseMaterialsSetting";
        }

        /// <summary>
        /// 优化引擎作业日志
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineLogs
        /// </summary>
        public class OptimizeEngineLogs
        {
            /// <summary>
            /// 优化引擎作业日志 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineLogs
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineLogs";
        }

        /// <summary>
        /// 优化引擎余料仓库
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineBoardWarehouse
        /// </summary>
        public class OptimizeEngineBoardWarehouse
        {
            /// <summary>
            /// 优化引擎余料仓库 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineBoardWarehouse
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineBoardWarehouse";
        }

        /// <summary>
        /// 优化引擎单据分配
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineAllocation
        /// </summary>
        public class OptimizeEngineAllocation
        {
            /// <summary>
            /// 优化引擎单据分配 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineAllocation
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineAllocation";

            /// <summary>
            /// 删除 所需权限
            /// OptimizeEngineAllocation
            /// </summary>
            public const string Delete = Default + ".Delete";

            /// <summary>
            /// CSV单据 所需权限
            /// OptimizeEngineAllocation
            /// </summary>
            public const string UploadCSV = Default + ".UploadCSV";

            /// <summary>
            /// SAW单据 所需权限
            /// OptimizeEngineAllocation
            /// </summary>
            public const string UploadSAW = Default + ".UploadSAW";

            /// <summary>
            /// 自动 所需权限
            /// OptimizeEngineAllocation
            /// </summary>
            public const string AutoAllocation = Default + ".AutoAllocation";
        }

        /// <summary>
        /// 余料盘库界面
        /// Fentavan.Optimization.OptimizeEngine.OffcutInventory
        /// </summary>
        public class OffcutInventory
        {
            /// <summary>
            /// 余料盘库界面 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OffcutInventory
            /// </summary>
            public const string Default = GroupName + ".OffcutInventory";
            /// <summary>
            /// 余料盘库界面-扫描 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OffcutInventory
            /// </summary>
            public const string Scan = Default + ".Scan";
            /// <summary>
            /// 余料盘库界面-重置 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OffcutInventory
            /// </summary>
            public const string Reset = Default + ".Reset";

            /// <summary>
            /// 余料盘库界面-导出 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OffcutInventory
            /// </summary>
            public const string Export = Default + ".Export";
        }

        /// <summary>
        /// 优化日志
        /// Fentavan.Optimization.OptimizeEngine.OptimizeLogs
        /// </summary>
        public class OptimizeLogs
        {
            /// <summary>
            /// 优化日志 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeLogs
            /// </summary>
            public const string Default = "ProductionScheduling.Basic.OptimizeLogs";
            /// <summary>
            /// 优化日志-重新加载数据 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeLogs
            /// </summary>
            public const string Reload = Default + ".Reload";
        }

        /// <summary>
        /// 优化引擎任务日志
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineTaskLog
        /// </summary>
        public class OptimizeEngineTaskLog
        {
            /// <summary>
            /// 优化引擎任务日志 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineTaskLog
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineTaskLog";
            /// <summary>
            /// 优化引擎任务日志-删除 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineTaskLog
            /// </summary>
            public const string Delete = Default + ".Delete";

            /// <summary>
            /// 优化引擎任务日志-UploadCSV 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineTaskLog
            /// </summary>
            public const string UploadCSV = Default + ".UploadCSV";

            /// <summary>
            /// 优化引擎任务日志-UploadSAW 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineTaskLog
            /// </summary>
            public const string UploadSAW = Default + ".UploadSAW";

            /// <summary>
            /// 优化引擎任务日志-AutoAllocation 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineTaskLog
            /// </summary>
            public const string AutoAllocation = Default + ".AutoAllocation";
        }

        /// <summary>
        /// 优化引擎作业日志
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
        /// </summary>
        public class OptimizeEngineQueueLog
        {
            /// <summary>
            /// 优化引擎作业日志 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineQueueLog";
            /// <summary>
            /// 优化引擎作业日志-启动队列作业 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string StartOptimization = Default + ".StartOptimization";
            /// <summary>
            /// 优化引擎作业日志-关闭队列作业 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string StopOptimization = Default + ".StopOptimization";
            /// <summary>
            /// 优化引擎作业日志-删除 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 优化引擎作业日志-清空 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string Clear = Default + ".Clear";
            /// <summary>
            /// 优化引擎作业日志-重置作业 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string Reset = Default + ".Reset";
            /// <summary>
            /// 优化引擎作业日志-启动单据出材 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string TopUp = Default + ".TopUp";

            /// <summary>
            /// 优化引擎作业-主控中心 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string ControlCenter = Default + ".ControlCenter";

            /// <summary>
            /// 优化引擎作业-智能参数 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineQueueLog
            /// </summary>
            public const string IntelligentParametersSetting = Default + ".IntelligentParametersSetting";
        }

        /// <summary>
        /// 优化数据清理
        /// Fentavan.Optimization.OptimizeEngine.OptimizeDataClear
        /// </summary>
        public class OptimizeDataClear
        {
            /// <summary>
            /// 优化数据清理 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeDataClear
            /// </summary>
            public const string Default = GroupName + ".OptimizeDataClear";
            /// <summary>
            /// 优化数据清理-手工-清理数据 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeDataClear
            /// </summary>
            public const string ManualClear = Default + ".ManualClear";
            /// <summary>
            /// 优化数据清理-启动-维护 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeDataClear
            /// </summary>
            public const string StartMaintenance = Default + ".StartMaintenance";
            /// <summary>
            /// 优化数据清理-停止-维护 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeDataClear
            /// </summary>
            public const string StopMaintenance = Default + ".StopMaintenance";
            /// <summary>
            /// 优化数据清理-搜索 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeDataClear
            /// </summary>
            public const string Search = Default + ".Search";
        }

        /// <summary>
        /// 优化内部测试工具
        /// Fentavan.Optimization.OptimizeEngine.OptimizeInternalTestingTool
        /// </summary>
        public class OptimizeInternalTestingTool
        {
            /// <summary>
            /// 优化内部测试工具 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeInternalTestingTool
            /// </summary>
            public const string Default = GroupName + ".OptimizeInternalTestingTool";
            /// <summary>
            /// 优化内部测试工具-文件调整 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeInternalTestingTool
            /// </summary>
            public const string FileAdjustment = Default + ".FileAdjustment";
        }

        /// <summary>
        /// 优化内部测试工具-产能分析
        /// Fentavan.Optimization.OptimizeEngine.OptimizeInternalTestingToolSawAnalysis
        /// </summary>
        public class OptimizeInternalTestingToolSawAnalysis
        {
            /// <summary>
            /// 优化内部测试工具 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeInternalTestingToolSawAnalysis
            /// </summary>
            public const string Default = GroupName + ".OptimizeInternalTestingToolSawAnalysis";
        }

        /// <summary>
        /// 优化引擎板件配置
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineBoardSetup
        /// </summary>
        public class OptimizeEngineBoardSetup
        {
            /// <summary>
            /// 优化引擎板件配置 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineBoardSetup
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineBoardSetup";
            /// <summary>
            /// 优化引擎优先级设置-参数 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineBoardSetup
            /// </summary>
            public const string PrioritySettings = GroupName + ".OptimizeEnginePrioritySettings";
        }

        /// <summary>
        /// 优化引擎参数配置
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineParameterSetup
        /// </summary>
        public class OptimizeEngineParameterSetup
        {
            /// <summary>
            /// 优化引擎参数配置 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineParameterSetup
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineParameterSetup";
            /// <summary>
            /// 优化引擎主控中心-设置智能参数 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineParameterSetup
            /// </summary>
            public const string IntelligentParametersSetting = Default + ".IntelligentParametersSetting";
        }

        /// <summary>
        /// 优化引擎工位配置
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineWorkStation
        /// </summary>
        public class OptimizeEngineWorkStation
        {
            /// <summary>
            /// 优化引擎工位配置 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineWorkStation
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineWorkStation";
        }

        /// <summary>
        /// 优化引擎单据分配配置
        /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineAllocationSetting
        /// </summary>
        public class OptimizeEngineAllocationSetting
        {
            /// <summary>
            /// 优化引擎单据分配设置-锯材 所需权限
            /// Fentavan.Optimization.OptimizeEngine.OptimizeEngineAllocationSetting
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineAllocationSetting";
        }

        /// <summary>
        /// CSV分配管理
        /// Optimization.CSVDistribution
        /// </summary>
        public class CSVDistribution
        {
            /// <summary>
            /// CSV分配管理 所需权限
            /// Optimization.CSVDistribution
            /// </summary>
            public const string Default = GroupName + ".CSVDistribution";
            /// <summary>
            /// CSV分配管理-启动分配作业 所需权限
            /// Optimization.CSVDistribution
            /// </summary>
            public const string StartDistribution = Default + ".StartDistribution";
            /// <summary>
            /// CSV分配管理-关闭分配作业 所需权限
            /// Optimization.CSVDistribution
            /// </summary>
            public const string StopDistribution = Default + ".StopDistribution";
            /// <summary>
            /// CSV分配管理-删除 所需权限
            /// Optimization.CSVDistribution
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// CSV分配管理-清空 所需权限
            /// Optimization.CSVDistribution
            /// </summary>
            public const string Clear = Default + ".Clear";
        }

        /// <summary>
        /// 填充优化设置
        /// Opt.Fill.FillSetting
        /// </summary>
        public class FillSetting
        {
            /// <summary>
            /// 填充优化设置 所需权限
            /// Opt.Fill.FillSetting
            /// </summary>
            public const string Default = GroupName + ".FillSetting";
        }

        /// <summary>
        /// 保留所有结果
        /// Fentavan.Optimization.OptimizeEngine.KeepAllResults
        /// </summary>
        public class KeepAllResults
        {
            /// <summary>
            /// 保留所有结果 所需权限
            /// Fentavan.Optimization.OptimizeEngine.KeepAllResults
            /// </summary>
            public const string Default = GroupName + ".KeepAllResults";
        }

        /// <summary>
        /// 统仓出库层板优先级价格
        /// Fentavan.Optimization.UnifiedboardPricess.UnifiedboardPrice
        /// </summary>
        public class UnifiedboardPrice
        {
            /// <summary>
            /// 统仓出库层板优先级价格 所需权限
            /// Fentavan.Optimization.UnifiedboardPricess.UnifiedboardPrice
            /// </summary>
            public const string Default = GroupName + ".UnifiedboardPrice";
        }

        /// <summary>
        /// Like the other nested classes, this holds only a Default name that sits directly under
        /// GroupName, giving one permission with no child actions.
        /// </summary>
        public class IntelligentParameterDetails
        {
            /// <summary>
            /// Permission names are matched as plain strings, so changing this text leaves any
            /// grant stored under the old name without a matching permission.
            /// </summary>
            public const string Default = GroupName + ".IntelligentParameterDetails";
        }

        /// <summary>
        /// APS 目标参数设置 OptimizeEngineApsParameterSetup
        /// </summary>
        public class OptimizeEngineApsParameterSetup
        {
            /// <summary>
            /// Single permission directly under GroupName, with no Edit/Create/Delete children.
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineApsParameterSetup";
        }

        /// <summary>
        /// 工件明细数据导入
        /// </summary>
        public class OptimizeImportWorkpieceListParameters
        {
            /// <summary>
            /// Single permission directly under GroupName, with no child actions.
            /// </summary>
            public const string Default = GroupName + ".OptimizeImportWorkpieceListParameters";
        }
        /// <summary>
        /// 优化引擎信息栏
        /// </summary>
        public class OptimizeEngineInformationBar
        {
            /// <summary>
            /// Single permission directly under GroupName, with no child actions.
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineInformationBar";
        }

        /// <summary>
        /// 优化数据表输出配置
        /// </summary>
        public class OptimizeDataTableOutput
        {
            /// <summary>
            /// Single permission directly under GroupName, with no child actions.
            /// </summary>
            public const string Default = GroupName + ".OptimizeDataTableOutput";
        }

        /// <summary>
        /// 优化引擎库级优先级设置
        /// </summary>
        public class EnginePrioritySettingss
        {
            /// <summary>
            /// The doubled "ss" is part of the stored name. It must stay as written to keep
            /// matching existing grants.
            /// </summary>
            public const string Default = GroupName + ".EnginePrioritySettingss";
        }



        /// <summary>
        /// Dratanor 输出-菜单
        /// </summary>
        public class DRATANOR_Output
        {
            /// <summary>
            /// The class name and the permission text both use the underscore form
            /// "DRATANOR_Output", unlike the dotted names elsewhere. Keep the two in step if either
            /// changes.
            /// </summary>
            public const string Default = GroupName + ".DRATANOR_Output";
        }



        /// <summary>
        /// Dratanor 对接-菜单
        /// </summary>
        public class Docking_Settings
        {
            /// <summary>
            /// Single permission directly under GroupName. The name keeps its underscore as
            /// written.
            /// </summary>
            public const string Default = GroupName + ".Docking_Settings";
        }

        /// <summary>
        /// 优化引擎智能参数-板材参数设置 OptimizeEngineApsMaterialParametersSettings
        /// </summary>
        public class OptimizeEngineApsMaterialParametersSettings
        {
            /// <summary>
            /// Single permission directly under GroupName, with no child actions.
            /// </summary>
            public const string Default = GroupName + ".OptimizeEngineApsMaterialParametersSettings";
        }
    }
}
