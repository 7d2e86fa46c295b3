using Volo.Abp.Reflection;

namespace Fentavan.ProductionScheduling.Permissions
{
    /// <summary>
    /// Names for the workshop screens and buttons. Each nested class builds its names on its own
    /// Default, so every name starts with "WorkShop." and then the screen name. For example,
    /// ScanSetting.CUSave is "WorkShop.ScanSetting.CUSave".
    /// </summary>
    public class WorkShopPermissions
    {
        /// <summary>
        /// Prefix for every permission name below. Changing it renames every permission, so grants
        /// already stored under the old names no longer match.
        /// </summary>
        public const string GroupName = "WorkShop";

        /// <summary>
        /// 扫描配置
        /// </summary>
        public class ScanSetting
        {
            /// <summary>
            /// The value is built from GroupName by constant concatenation, so it stays a
            /// compile-time constant and can be used in attribute arguments.
            /// </summary>
            public const string Default = GroupName + ".ScanSetting";
            /// <summary>
            /// Save buttons for the panel, profile, order and quality-control scan settings. Each
            /// is a child of Default.
            /// </summary>
            public const string CUSave = Default + ".CUSave";
            public const string CISave = Default + ".CISave";
            public const string ORSave = Default + ".ORSave";
            public const string QCSave = Default + ".QCSave";
            /// <summary>
            /// Names are matched exactly as strings, so spelling and case are part of the contract
            /// once granted.
            /// </summary>
            public const string CustomScanVoice = Default + ".CustomScanVoice";
        }
        /// <summary>
        /// 异形件
        /// </summary>
        public class AbnormalParts
        {
            //异形件 产品展示
            public const string Default = GroupName + ".AbnormalParts";
            //异形件 编辑按钮
            public const string Edit = Default + ".Edit";
            //异形件 扫码按钮
            public const string Scan = Default + ".Scan";
            //异形件 删除按钮
            public const string Delete = Default + ".Delete";
            //异形件 优化按钮
            public const string Optimize = Default + ".Optimize";
            //异形件 重新优化按钮
            public const string ReOptimize = Default + ".ReOptimize";
            //异形件 生成异形件生产数据按钮
            public const string GenerateAbnormalPartsData = Default + ".GenerateAbnormalPartsData";
            //异形件 驳回异形件生产数据按钮
            public const string RejectAbnormalParts = Default + ".RejectAbnormalParts";
            //异形件补丁文本权限
            public const string AbnormalPatchText = Default + ".AbnormalPatchText";
            //异形件补丁明细文本权限
            public const string AbnormalPatchDetailText = Default + ".AbnormalPatchDetailText";
            //优化补丁文本权限
            public const string AbnormalPatchOptimizeText = Default + ".AbnormalPatchOptimizeText";
            //导出外检报告
            public const string ExportWCCReport = Default + ".ExportWCCReport";
            //审核
            public const string Examine = Default + ".Examine";
            //发布
            public const string Release = Default + ".Release";
            //批量优化
            public const string BatchOptimize = Default + ".BatchOptimize";
        }

        /// <summary>
        /// 板扫
        /// </summary>
        public class CUScan
        {
            //板扫 产品展示
            public const string Default = GroupName + ".CUScan";
            //板扫 上卸料按钮
            public const string Signin = Default + ".Signin";
            //板扫 下卸料并分选按钮
            public const string Signout = Default + ".Signout";
            //板扫 放弃工单按钮
            public const string CancelWorkorder = Default + ".Cancelworkorder";
            //板扫 当前板重扫按钮
            public const string Reset = Default + ".Reset";
            //板扫 扫描按钮
            public const string Scan = Default + ".Scan";
            //板扫 下卸料打印按钮
            public const string Print = Default + ".Print";
            //板扫 确认按钮
            public const string Confirm = Default + ".Confirm";
            //板扫 布局按钮
            public const string Layout = Default + ".Layout";
            //板扫 布局并保存按钮
            public const string LayoutStore = Default + ".LayoutStore";
        }

        /// <summary>
        /// 贴标机设置
        /// </summary>
        public class LabelPrinterSettings
        {
            //贴标机设置 产品展示
            public const string Default = GroupName + ".LabelPrinterSettings";
            //贴标机设置 编辑按钮
            public const string Edit = Default + ".Edit";
            //贴标机设置 新建按钮
            public const string Create = Default + ".Create";
            //贴标机设置 删除按钮
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// 型材扫码
        /// </summary>
        public class CIScan
        {
            //型材扫码 产品展示
            public const string Default = GroupName + ".CIScan";
            //型材扫码 打印按钮
            public const string Print = Default + ".Print";

            //型材扫码 批次查询按钮
            public const string BatchQuery = Default + ".BatchQuery";

            //型材扫码 批次查询订单按钮
            public const string OrderQuery = Default + ".OrderhQuery";


            //型材扫码 下料 按钮
            public const string Signout = Default + ".Signout";

            //型材扫码 上料按钮
            public const string Signin = Default + ".Signin";
            //型材扫码 批次重扫按钮
            public const string BatchReset = Default + ".BatchReset";
            //型材扫码 订单重扫按钮
            public const string OrderReset = Default + ".OrderReset";
            //型材扫码 批次扫描按钮
            public const string BatchScan = Default + ".BatchScan";
            //型材扫码 订单扫描按钮
            public const string OrderScan = Default + ".OrderScan";
            //型材扫码 订单确认按钮
            public const string OrderConfirm = Default + ".OrderConfirm";
            //型材扫码 批次确认按钮
            public const string BatchConfirm = Default + ".BatchConfirm";
            //型材扫码 放弃批次按钮
            public const string CancelBatch = Default + ".CancelBatch";
            //型材扫码 放弃订单
            public const string CancelOrder = Default + ".CancelOrder";
            //型材扫码 布局按钮
            public const string Layout = Default + ".Layout";
            //型材扫码 布局并保存按钮
            public const string LayoutStore = Default + ".LayoutStore";
        }
        /// <summary>
        /// 标签打印参数
        /// </summary>
        public class LablePrint
        {
            //标签打印参数 产品展示
            public const string Default = GroupName + ".LablePrint";
            //标签打印参数 打印按钮
            public const string Print = Default + ".Print";
            //标签打印参数 编辑按钮
            public const string Edit = Default + ".Edit";
            //标签打印参数 新建按钮
            public const string Create = Default + ".Create";
            //标签打印参数 删除按钮
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// 生产批次发布
        /// </summary>
        public class ProduceBatchRelease
        {
            //生产批次发布 产品展示
            public const string Default = GroupName + ".ProduceBatchRelease";
            //生产批次发布 审批按钮
            public const string Audit = Default + ".Audit";
            //生产批次发布 查询按钮
            public const string Query = Default + ".Query";
        }
        /// <summary>
        /// 贴标队列设置
        /// </summary>
        public class LabelQueueSettings
        {
            //贴标队列设置 产品展示
            public const string Default = GroupName + ".LabelQueueSettings";
            //贴标队列设置 保存按钮
            public const string Save = Default + ".Save";
        }
        /// <summary>
        /// 贴标队列
        /// </summary>
        public class LabelQueues
        {
            //贴标队列 产品展示
            public const string Default = GroupName + ".LabelQueues";
            //贴标队列 启动按钮
            public const string Start = Default + ".Start";
            //贴标队列 停止按钮
            public const string Stop = Default + ".Stop";
            //贴标队列 打印按钮
            public const string Print = Default + ".Print";
            //贴标队列 设置按钮
            public const string Setting = Default + ".Setting";
        }
        /// <summary>
        /// 文件传输队列
        /// </summary>
        public class FileTransferQueues
        {
            //文件传输队列 产品展示
            public const string Default = GroupName + ".FileTransferQueues";
            //文件传输队列 重启队列按钮
            public const string Reload = Default + ".Reload";
            //文件传输队列 启动按钮
            public const string StartFileTransfer = Default + ".StartFileTransfer";
            //文件传输队列 停止按钮
            public const string StopFileTransfer = Default + ".StopFileTransfer";
            //文件传输队列 编辑按钮
            public const string Edit = Default + ".Edit";
            //文件传输队列 新建按钮
            public const string Create = Default + ".Create";
            //文件传输队列 删除按钮
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// 文件传输日志
        /// </summary>
        public class FileTransferLogs
        {
            //文件传输日志 产品展示
            public const string Default = GroupName + ".FileTransferLogs";
            //文件传输日志 重启队列按钮
            public const string Reload = Default + ".Reload";
            //添加文件传输队列
            public const string AddFileTransferQueue = Default + ".AddFileTransferQueue";
            //添加机加工件传输队列
            public const string AddPartFileTransferQueue = Default + ".AddPartFileTransferQueue";
        }

        /// <summary>
        /// A screen that defines only Default has no separate button permissions. Access to the
        /// whole screen is all or nothing.
        /// </summary>
        public class HolePreview
        {
            //产品展示
            public const string Default = GroupName + ".HolePreview";
        }

        /// <summary>
        /// 生产批次数物流任务
        /// </summary>
        public class ProductionBatchMathSilo
        {
            //生产批次数物流任务 产品展示
            public const string Default = GroupName + ".ProductionBatchMathSilo";
            //生产批次数物流任务 重启队列按钮
            public const string Reload = Default + ".Reload";
            //生产批次数物流任务 按钮
            public const string SendData = Default + ".SendData";
            //生产批次数物流任务 驳回按钮
            public const string Reject = Default + ".Reject";
            //生产批次数物流任务 结案按钮
            public const string CloseCase = Default + ".CloseCase";
        }
        /// <summary>
        /// 生产批次数生产任务
        /// </summary>
        public class ProductionBatchProductionTask
        {
            //生产批次数生产任务 产品展示
            public const string Default = GroupName + ".ProductionBatchProductionTask";
            //生产批次数生产任务 重启队列按钮
            public const string Reload = Default + ".Reload";
            //生产批次数生产任务 按钮
            public const string SendData = Default + ".SendData";
            //生产批次数生产 结案按钮
            public const string CloseCase = Default + ".CloseCase";
        }
        /// <summary>
        /// 生产批次数工单统计
        /// </summary>
        public class WorkOrderTrack
        {
            //生产批次数工单统计 产品展示
            public const string Default = GroupName + ".WorkOrderTrack";
            //生产批次数工单统计 重启队列按钮
            public const string Reload = Default + ".Reload";
            //生产批次数工单统计 订单同步按钮
            public const string OrderSynchronization = Default + ".OrderSynchronization";
            //生产批次数工单统计 工单同步按钮
            public const string SynchronizationWorkOrder = Default + ".SynchronizationWorkOrder";
        }
        /// <summary>
        /// 生产批次数物流任务历史数据
        /// </summary>
        public class ProductionBatchMathSiloHistory
        {
            //生产批次数物流任务历史数据 产品展示
            public const string Default = GroupName + ".ProductionBatchMathSiloHistory";
            //生产批次数物流任务历史数据 重启队列按钮
            public const string Reload = Default + ".Reload";
            //生产批次数物流任务历史数据 按钮
            public const string Reject = Default + ".Reject";
        }


        /// <summary>
        /// Start, Stop and Reload for the package optimisation queue, each a child of this screen's
        /// Default.
        /// </summary>
        public class CIPackageOptimization
        {
            /// <summary>
            /// "WorkShop.CIPackageOptimization". Its children are
            /// "WorkShop.CIPackageOptimization.Start", and so on.
            /// </summary>
            public const string Default = GroupName + ".CIPackageOptimization";
            public const string Start = Default + ".Start";
            public const string Stop = Default + ".Stop";
            public const string Reload = Default + ".Reload";
        }



        /// <summary>
        /// Screen and button names for the stacking saw file settings: reload, create, edit and
        /// delete.
        /// </summary>
        public class StackingSawFileSetting
        {
            /// <summary>
            /// The names here repeat the same suffixes used under other screens, such as Edit and
            /// Delete. They stay distinct only because of this prefix.
            /// </summary>
            public const string Default = GroupName + ".StackingSawFileSetting";
            public const string Reload = Default + ".Reload";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 堆垛剪切文件任务
        /// </summary>
        public class StackingSplitSawFileJobs
        {
            //堆垛剪切文件任务 产品展示
            public const string Default = GroupName + ".StackingSplitSawFileJobs";
            //堆垛剪切文件任务 重启队列按钮
            public const string Reload = Default + ".Reload";
            //堆垛剪切文件任务 启动按钮
            public const string Start = Default + ".Start";
            //堆垛剪切文件任务 停止按钮
            public const string Stop = Default + ".Stop";
            //堆垛剪切文件任务 记录按钮
            public const string LookHistory = Default + ".LookHistory";

        }

        /// <summary>
        /// 打印排版日志
        /// </summary>
        public class PrintVKSLogs
        {
            //打印排版日志 产品展示
            public const string Default = GroupName + ".PrintVKSLogs";
            //打印排版日志 重启队列按钮
            public const string Reload = Default + ".Reload";
            //打印排版日志 打印按钮
            public const string Print = Default + ".Print";
        }

        /// <summary>
        /// Names for the manual forced board output screen and its reload and outbound buttons.
        /// </summary>
        public class ManualForcedBoardOutput
        {
            public const string Default = GroupName + ".ManualForcedBoardOutput";
            /// <summary>
            /// Reload here is "WorkShop.ManualForcedBoardOutput.Reload", separate from the Reload
            /// under every other screen.
            /// </summary>
            public const string Reload = Default + ".Reload";
            public const string Outbound = Default + ".Outbound";
        }

        /// <summary>
        /// 生产批次余料
        /// </summary>
        public class ProductionBatchSurplusMaterial
        {
            //生产批次余料 产品展示
            public const string Default = GroupName + ".ProductionBatchSurplusMaterial";
            //生产批次余料 重启队列按钮
            public const string Reload = Default + ".Reload";
            //生产批次余料 查询物理库区余料
            public const string Search = Default + ".Search";
        }
        /// <summary>
        /// 生产批次数生产任务历史数据
        /// </summary>
        public class ProductionBatchProductionTaskHistory
        {
            //生产批次数生产任务历史数据 产品展示
            public const string Default = GroupName + ".ProductionBatchProductionTaskHistory";
            //生产批次数生产任务历史数据 重启队列按钮
            public const string Reload = Default + ".Reload";
            //生产批次数生产任务历史数据 按钮
            public const string DistributeSawFile = Default + ".DistributeSawFile";
        }
        /// <summary>
        /// 质检扫描
        /// </summary>
        public class QCScan
        {
            //质检扫描 产品展示
            public const string Default = GroupName + ".QCScan";
            //质检扫描 打印按钮
            public const string Print = Default + ".Print";

            //质检扫描 批次查询按钮
            public const string BatchQuery = Default + ".BatchQuery";

            //质检扫描 下料 按钮
            public const string Signout = Default + ".Signout";

            //质检扫描 上料按钮
            public const string Signin = Default + ".Signin";
            //质检扫描 批次重扫按钮
            public const string BatchReset = Default + ".BatchReset";
            //质检扫描 批次扫描按钮
            public const string BatchScan = Default + ".BatchScan";
            //质检扫描 批次确认按钮
            public const string BatchConfirm = Default + ".BatchConfirm";
            //质检扫描 放弃批次按钮
            public const string CancelBatch = Default + ".CancelBatch";
            //质检扫描 布局按钮
            public const string Layout = Default + ".Layout";
            //质检扫描 布局并保存按钮
            public const string LayoutStore = Default + ".LayoutStore";
        }
        /// <summary>
        /// 锯消息
        /// </summary>
        public class SawNeuInformations
        {
            //锯消息 产品展示
            public const string Default = GroupName + ".SawNeuInformations";
            //锯消息 启动队列按钮
            public const string Start = Default + ".Start";
            //锯消息 停止队列按钮
            public const string Stop = Default + ".Stop";
            //锯消息 标记重发按钮
            public const string MarkResent = Default + ".MarkResent";
            //锯消息 删除消息按钮
            public const string DeleteSawNeuInformation = Default + ".DeleteSawNeuInformation";
            //锯消息 设置按钮
            public const string SawNeuSettings = Default + ".SawNeuSettings";
            //锯消息 编辑按钮
            public const string Edit = Default + ".Edit";
            //锯消息 新建按钮
            public const string Create = Default + ".Create";
            //锯消息 删除按钮
            public const string Delete = Default + ".Delete";
            //关闭队列
            public const string Close = Default + ".Close";
        }
        /// <summary>
        /// 锯跟踪
        /// </summary>
        public class SawTrackings
        {
            //锯跟踪 产品展示
            public const string Default = GroupName + ".SawTrackings";
            //锯跟踪 启动队列按钮
            public const string Start = Default + ".Start";
            //锯跟踪 停止队列按钮
            public const string Stop = Default + ".Stop";
            //锯跟踪 设置按钮
            public const string Settings = Default + ".Settings";
        }

        /// <summary>
        /// Names for the batch print task screen and its buttons for query, print and download.
        /// </summary>
        public class BatchPrints
        {
            //打印任务
            public const string Default = GroupName + ".BatchPrints";
            //查询
            public const string Query = Default + ".Query";
            //打印
            public const string Print = Default + ".Print";
            //下载
            public const string Download = Default + ".Download";

        }

        /// <summary>
        /// Names for the document management screen and its buttons for query and save.
        /// </summary>
        public class DocumentManagements
        {
            //文档管理
            public const string Default = GroupName + ".DocumentManagements";
            //查询
            public const string Query = Default + ".Query";
            //保存
            public const string Save = Default + ".Save";

        }
        /// <summary>
        /// 工单分配
        /// </summary>
        public class WorkOrderAllocations
        {
            //工单分配 产品展示
            public const string Default = GroupName + ".WorkOrderAllocations";
            //工单分配 分配按钮
            public const string Assign = Default + ".Assign";
            //工单分配 开工按钮
            public const string Start = Default + ".Start";
            //工单分配 完工按钮
            public const string End = Default + ".End";

        }


        /// <summary>
        /// 我的工单
        /// </summary>
        public class MyWorkOrders
        {
            //我的工单 产品展示
            public const string Default = GroupName + ".MyWorkOrders";
            //我的工单 领取按钮
            public const string Adopt = Default + ".Adopt";
            //我的工单 开工按钮
            public const string Start = Default + ".Start";
            //我的工单 完工按钮
            public const string End = Default + ".End";
        }

        /// <summary>
        /// A view-only screen with a single permission name.
        /// </summary>
        public class QualityControlView
        {
            //产品展示
            public const string Default = GroupName + ".QualityControlView";
        }

        /// <summary>
        /// 文件分发
        /// </summary>
        public class FileDistributes
        {
            //文件分发 产品展示
            public const string Default = GroupName + ".FileDistributes";
        }
    }
}
