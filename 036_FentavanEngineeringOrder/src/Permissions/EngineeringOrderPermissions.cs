/*
 * Defines the permission name strings of the engineering order module as nested classes of string
 * constants under one group prefix. In most sections a Default is GroupName plus "." plus a
 * section name, and each action appends "." plus an action name, so a value reads as
 * group.section.action. GetAll uses ABP reflection to gather every public constant from the class
 * and its nested classes into one flat array. No state is held; every value is a compile-time
 * constant.
 */
namespace Fentavan.EngineeringOrder.Permissions
{
    /// <summary>
    /// Serves as a container: each nested class groups the names of one screen or feature. A new
    /// public nested class with public constants is picked up by GetAll with no other change.
    /// </summary>
    public class EngineeringOrderPermissions
    {
        /// <summary>
        /// Root segment of every name below. Every constant is built from it, directly or through a
        /// Default, and GetAll returns this bare "EngineeringOrder" as an entry of its own.
        /// </summary>
        public const string GroupName = "EngineeringOrder";
        /// <summary>
        /// Builds a fresh array on each call by reflecting over this type; nothing is cached here.
        /// </summary>
        public static string[] GetAll()
        {
            // The ABP helper walks this type and its nested types and collects the values of their
            // public constant fields. The result holds GroupName, each section Default and each
            // action string.
            return Volo.Abp.Reflection.ReflectionHelper.GetPublicConstantsRecursively(typeof(EngineeringOrderPermissions));
        }

        /// <summary>
        /// 验证订单
        /// </summary>
        public class ProofingOrders
        {
            /// <summary>
            /// Worked value: Default resolves to "EngineeringOrder.ProofingOrders", so Edit becomes
            /// "EngineeringOrder.ProofingOrders.Edit".
            /// </summary>
            public const string Default = GroupName + ".ProofingOrders";
            /// <summary>
            /// The actions build on Default rather than GroupName, so a change to the section
            /// segment in Default moves all three action names with it.
            /// </summary>
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// 工程作业任务
        /// </summary>
        public class ProjectOrderJobs
        {
            /// <summary>
            /// Resolves to "EngineeringOrder.ProjectOrderJobs". Every action in this section, with
            /// or without a summary, hangs off it; Lock, for example, becomes
            /// "EngineeringOrder.ProjectOrderJobs.Lock".
            /// </summary>
            public const string Default = GroupName + ".ProjectOrderJobs";
            /// <summary>
            /// 创建工程ws
            /// </summary>
            public const string CreateProject = Default + ".CreateProject";
            /// <summary>
            /// 创建基础数据
            /// </summary>
            public const string CreateStandardData = Default + ".CreateStandardData";
            /// <summary>
            /// 导入WCC订单
            /// </summary>
            public const string ImportWCCOrder = Default + ".ImportWCCOrder";
            /// <summary>
            /// 创建标准打包/异常件生产订单
            /// </summary>
            public const string CreateProductionSampleOrder = Default + ".CreateProductionSampleOrder";
            /// <summary>
            /// 基础数据锁定
            /// </summary>
            public const string Lock = Default + ".Lock";
            /// <summary>
            /// 创建生产订单
            /// </summary>
            public const string CreateProductionOrders = Default + ".CreateProductionOrders";
            /// <summary>
            /// 基础数据解锁
            /// </summary>
            public const string Unlock = Default + ".Unlock";
            /// <summary>
            /// 拆单追加
            /// </summary>
            public const string AddChild = Default + ".AddChild";

            /// <summary>
            /// These actions have no summary, so the action segment is their only label; Closed,
            /// for example, resolves to "EngineeringOrder.ProjectOrderJobs.Closed".
            /// </summary>
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string Closed = Default + ".Closed";
            public const string Invalid = Default + ".Invalid";
            /// <summary>
            /// Each import action has its own string, so ImportProductCatalog, ImportWCCOrder,
            /// ExcelImportStandardOrder and ImportOrderInformation are four separate entries in
            /// GetAll's result.
            /// </summary>
            public const string ImportProductCatalog = Default + ".ImportProductCatalog";
            /// <summary>
            /// Audit and Reject are separate strings, so holding one says nothing about the other.
            /// </summary>
            public const string Audit = Default + ".Audit";
            /// <summary>
            /// 驳回
            /// </summary>
            public const string Reject = Default + ".Reject";
            /// <summary>
            /// The value keeps the member's casing exactly:
            /// "EngineeringOrder.ProjectOrderJobs.GenerateMPR".
            /// </summary>
            public const string GenerateMPR = Default + ".GenerateMPR";

            /// <summary>
            /// Resolves to "EngineeringOrder.ProjectOrderJobs.ExcelImportStandardOrder".
            /// </summary>
            public const string ExcelImportStandardOrder = Default + ".ExcelImportStandardOrder";
            public const string ImportOrderInformation = Default + ".ImportOrderInformation";
            /// <summary>
            /// 浏览标准打包方案
            /// </summary>
            public const string ViewStandardPackage = Default + ".ViewStandardPackage";

            /// <summary>
            /// 标准打包
            /// </summary>
            public const string StandardPackage = Default + ".StandardPackage";
            /// <summary>
            /// 撤销包裹
            /// </summary>
            public const string RevokePackage = Default + ".RevokePackage";
            /// <summary>
            /// 撤销板件
            /// </summary>
            public const string RevokePlate = Default + ".RevokePlate";
            /// <summary>
            /// 移动到上层
            /// </summary>
            public const string RemoveToParentPackage = Default + ".RemoveToParentPackage";
            /// <summary>
            /// 引入包裹
            /// </summary>
            public const string MoveInStandardPackage = Default + ".MoveInStandardPackage";
            /// <summary>
            /// 生成标准打包
            /// </summary>
            public const string GenerateStandardPackage = Default + ".GenerateStandardPackage";
            /// <summary>
            /// 无标准打包
            /// </summary>
            public const string IsAutoPackage = Default + ".IsAutoPackage";
        }

        /// <summary>
        /// 工程作业任务历史信息
        /// </summary>
        public class ProjectOrderJobHistory
        {
            /// <summary>
            /// This section defines only Default, "EngineeringOrder.ProjectOrderJobHistory", so it
            /// adds one entry to GetAll and has no action names.
            /// </summary>
            public const string Default = GroupName + ".ProjectOrderJobHistory";
        }

        /// <summary>
        /// 工程作业任务相关
        /// </summary>
        public class ProjectOrderPAScan
        {
            /// <summary>
            /// Resolves to "EngineeringOrder.ProjectOrderPAScan". Reset and Print also appear in
            /// EngineerProductionScan, but the differing section segment keeps the full strings
            /// apart.
            /// </summary>
            public const string Default = GroupName + ".ProjectOrderPAScan";
            public const string Reset = Default + ".Reset";
            public const string ManualScan = Default + ".ManualScan";
            public const string RevokeScan = Default + ".RevokeScan";
            public const string RevokeProofingPackage = Default + ".RevokeProofingPackage";
            public const string Print = Default + ".Print";
            /// <summary>
            /// Resolves to "EngineeringOrder.ProjectOrderPAScan.OneKeySet".
            /// </summary>
            public const string OneKeySet = Default + ".OneKeySet";
        }

        /// <summary>
        /// 工程作业PA参数设置
        /// </summary>
        public class ProjectOrderPASettings
        {
            /// <summary>
            /// Save here resolves to "EngineeringOrder.ProjectOrderPASettings.Save", which differs
            /// from ProjectOrderSettings' "EngineeringOrder.ProjectOrderSettings.Save" only in the
            /// "PA" letters of the section segment.
            /// </summary>
            public const string Default = GroupName + ".ProjectOrderPASettings";
            public const string Save = Default + ".Save";
        }

        /// <summary>
        /// 标准打包任务
        /// </summary>
        public class StandardOrderPackageDetails
        {
            /// <summary>
            /// Same four-name pattern as ProofingOrders; Create, for example, resolves to
            /// "EngineeringOrder.StandardOrderPackageDetails.Create".
            /// </summary>
            public const string Default = GroupName + ".StandardOrderPackageDetails";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 标准打包任务留底信息
        /// </summary>
        public class StandardOrderPackageDetailLogs
        {
            /// <summary>
            /// The Logs section differs from the detail section only in its section segment:
            /// "EngineeringOrder.StandardOrderPackageDetailLogs.Edit" against
            /// "EngineeringOrder.StandardOrderPackageDetails.Edit".
            /// </summary>
            public const string Default = GroupName + ".StandardOrderPackageDetailLogs";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 验证订单包裹明细
        /// </summary>
        public class ProofingOrderPackageDetails
        {
            /// <summary>
            /// Resolves to "EngineeringOrder.ProofingOrderPackageDetails". Its Edit, Create and
            /// Delete are distinct from those in ProofingOrders because the section segment
            /// differs.
            /// </summary>
            public const string Default = GroupName + ".ProofingOrderPackageDetails";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 验证订单包裹明细留底
        /// </summary>
        public class ProofingOrderPackageDetailLogs
        {
            /// <summary>
            /// Delete here resolves to "EngineeringOrder.ProofingOrderPackageDetailLogs.Delete".
            /// </summary>
            public const string Default = GroupName + ".ProofingOrderPackageDetailLogs";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// 工程任务生产相关设置
        /// </summary>
        public class ProjectOrderSettings
        {
            /// <summary>
            /// Save resolves to "EngineeringOrder.ProjectOrderSettings.Save".
            /// </summary>
            public const string Default = GroupName + ".ProjectOrderSettings";
            public const string Save = Default + ".Save";
        }

        /// <summary>
        /// 工程处视图菜单操作
        /// </summary>
        public class EngineerOrderPoolView
        {
            /// <summary>
            /// The actions in this section spell out GroupName plus the full path instead of using
            /// Default, so they would not follow an edit to Default. Create resolves to
            /// "EngineeringOrder.EngineerOrderPoolView.CreateEngineerProductionSolution". Rest
            /// resolves to "EngineeringOrder.EngineerOrderPoolViewRest", with no dot before Rest,
            /// so it does not start with Default plus ".".
            /// </summary>
            public const string Default = GroupName + ".EngineerOrderPoolView";
            /// <summary>
            /// 创建生产方案
            /// </summary>
            public const string Create = GroupName + ".EngineerOrderPoolView.CreateEngineerProductionSolution";
            /// <summary>
            /// 工程处视图标准订单操作
            /// </summary>
            public const string EngineerProductionSolutionOrder = GroupName + ".EngineerOrderPoolView.EngineerProductionSolutionOrder";
            /// <summary>
            /// 工程订单查询操作
            /// </summary>
            public const string Search = GroupName + ".EngineerOrderPoolView.Search";
            /// <summary>
            /// RST报表输出操作
            /// </summary>
            public const string Rest = GroupName + ".EngineerOrderPoolViewRest";
        }
        /// <summary>
        /// 工程生产排产方案
        /// </summary>
        public class EngineerProductionSchedulingPlans
        {
            /// <summary>
            /// All six actions repeat the section text rather than using Default, yet each equals
            /// Default plus "." plus the action; Reload, for example, is
            /// "EngineeringOrder.EngineerProductionSchedulingPlans.Reload". An edit to Default has
            /// to be copied into all six.
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionSchedulingPlans";
            /// <summary>
            /// 刷新
            /// </summary>
            public const string Reload = GroupName + ".EngineerProductionSchedulingPlans.Reload";
            /// <summary>
            /// 创建生产批
            /// </summary>
            public const string CreateProductionBatch = GroupName + ".EngineerProductionSchedulingPlans.CreateProductionBatch";
            /// <summary>
            /// 修改生产方案日期
            /// </summary>
            public const string SolutionDate = GroupName + ".EngineerProductionSchedulingPlans.SolutionDate";
            /// <summary>
            /// 撤销工程生产方案
            /// </summary>
            public const string RevokeProductionSolution = GroupName + ".EngineerProductionSchedulingPlans.RevokeProductionSolution";
            /// <summary>
            /// 生产批工艺选择
            /// </summary>
            public const string ChangeRouting = GroupName + ".EngineerProductionSchedulingPlans.ChangeRouting";
            /// <summary>
            /// 查看工程生产方案
            /// </summary>
            public const string LookProductionSolution = GroupName + ".EngineerProductionSchedulingPlans.LookProductionSolution";
        }
        /// <summary>
        /// 工程生产批
        /// </summary>
        public class EngineerProductionBatchs
        {
            /// <summary>
            /// The eight actions spell out the section path; Lock here is
            /// "EngineeringOrder.EngineerProductionBatchs.Lock", a different string from
            /// ProjectOrderJobs.Lock.
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionBatchs";
            /// <summary>
            /// 强制刷新生产批
            /// </summary>
            public const string Reload = GroupName + ".EngineerProductionBatchs.Reload";
            /// <summary>
            /// 驳回
            /// </summary>
            public const string Reject = GroupName + ".EngineerProductionBatchs.Reject";
            /// <summary>
            /// 生产批优化
            /// </summary>
            public const string Optimize = GroupName + ".EngineerProductionBatchs.Optimize";
            /// <summary>
            /// 生产视图修改生产工艺
            /// </summary>
            public const string UpdateRouting = GroupName + ".EngineerProductionBatchs.UpdateRouting";
            /// <summary>
            /// 扫描发布
            /// </summary>
            public const string BatchRelease = GroupName + ".EngineerProductionBatchs.BatchRelease";
            /// <summary>
            /// 工单创建
            /// </summary>
            public const string ToWorkOrder = GroupName + ".EngineerProductionBatchs.ToWorkOrder";
            /// <summary>
            /// 生产批锁定
            /// </summary>
            public const string Lock = GroupName + ".EngineerProductionBatchs.Lock";
            /// <summary>
            /// 生产批解锁
            /// </summary>
            public const string Unlock = GroupName + ".EngineerProductionBatchs.Unlock";

        }
        /// <summary>
        /// 工程工单
        /// </summary>
        public class EngineerWorkOrders
        {
            /// <summary>
            /// Reload, LookSawPicture and FileTransfer are written out in full; each matches
            /// Default plus "." plus its action name.
            /// </summary>
            public const string Default = GroupName + ".EngineerWorkOrders";
            /// <summary>
            /// 强制刷新
            /// </summary>
            public const string Reload = GroupName + ".EngineerWorkOrders.Reload";
            /// <summary>
            /// This action has no summary; its value is
            /// "EngineeringOrder.EngineerWorkOrders.LookSawPicture".
            /// </summary>
            public const string LookSawPicture = GroupName + ".EngineerWorkOrders.LookSawPicture";
            /// <summary>
            /// 文件下载
            /// </summary>
            public const string FileTransfer = GroupName + ".EngineerWorkOrders.FileTransfer";
        }
        /// <summary>
        /// 工程排产设置
        /// </summary>
        public class EngineerSchdeulingSetting
        {
            /// <summary>
            /// The section segment in the value is spelled exactly as the class name,
            /// "EngineeringOrder.EngineerSchdeulingSetting", and Save repeats that text instead of
            /// using Default.
            /// </summary>
            public const string Default = GroupName + ".EngineerSchdeulingSetting";
            /// <summary>
            /// 保存/更新
            /// </summary>
            public const string Save = GroupName + ".EngineerSchdeulingSetting.Save";
        }
        /// <summary>
        /// 工程生产批设置
        /// </summary>
        public class EngineerProductionBatchSetting
        {
            /// <summary>
            /// Save is written out as "EngineeringOrder.EngineerProductionBatchSetting.Save", equal
            /// to Default plus ".Save".
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionBatchSetting";
            /// <summary>
            /// 保存/更新
            /// </summary>
            public const string Save = GroupName + ".EngineerProductionBatchSetting.Save";
        }
        /// <summary>
        /// 工程发货计划
        /// </summary>
        public class EngineerDeliveryPlans
        {
            /// <summary>
            /// 发货计划
            /// </summary>
            public const string Default = GroupName + ".EngineerDeliveryPlans";
            /// <summary>
            /// 修改发货计划
            /// </summary>
            public const string Edit =Default+ ".Edit";
            /// <summary>
            /// 创建发货计划
            /// </summary>
            public const string Create = Default+ ".Create";
            /// <summary>
            /// 删除发货计划
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 审核发货计划
            /// </summary>
            public const string Audit = Default+ ".Audit";
            /// <summary>
            /// 创建发货计划详细
            /// </summary>
            public const string CreateDetail = Default + ".CreateDetail";
            /// <summary>
            /// 删除发货计划详细
            /// </summary>
            public const string DeleteDetail = Default + ".DeleteDetail";
        }
        /// <summary>
        /// 工程发货历史
        /// </summary>
        public class EngineerDeliveryHistory
        {
            /// <summary>
            /// 发货历史
            /// </summary>
            public const string Default = GroupName + ".EngineerDeliveryHistory";
        }
        /// <summary>
        /// 工程出库
        /// </summary>
        public class EngineerOutBound
        {
            /// <summary>
            /// 出库
            /// </summary>
            public const string Default = GroupName + ".EngineerOutBound";

            /// <summary>
            /// 出库查询
            /// </summary>
            public const string Search = Default+".Search"; 
            
            /// <summary>
            /// 包裹出库
            /// </summary>
            public const string PackageOut = Default + ".PackageOut";
        }
        /// <summary>
        /// 工程入库
        /// </summary>
        public class EngineerInBound
        {
            /// <summary>
            /// 入库权限
            /// </summary>
            public const string Default = GroupName + ".EngineerInBound";
            /// <summary>
            /// 入库查询权限
            /// </summary>
            public const string Search = Default+".Search";
            /// <summary>
            /// 包裹入库权限
            /// </summary>
            public const string PackageIn = Default+".PackageIn";
            /// <summary>
            /// 入库看板权限
            /// </summary>
            public const string ComboxSearch = Default+".ComboxSearch";
        }
        /// <summary>
        /// 生产扫描
        /// </summary>
        public class EngineerProductionScan
        {
            /// <summary>
            /// Most actions here follow their member names, but CancelWorkorder ends in a lowercase
            /// w, so its full value is "EngineeringOrder.EngineerProductionScan.Cancelworkorder".
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionScan";
            /// <summary>
            /// 签入
            /// </summary>
            public const string Signin = Default + ".Signin";
            /// <summary>
            /// 签出
            /// </summary>
            public const string Signout = Default + ".Signout";
            /// <summary>
            /// 取消工单
            /// </summary>
            public const string CancelWorkorder = Default + ".Cancelworkorder";
            /// <summary>
            /// 重置
            /// </summary>
            public const string Reset = Default + ".Reset";
            /// <summary>
            /// 扫描
            /// </summary>
            public const string Scan = Default + ".Scan";
            /// <summary>
            /// 打印
            /// </summary>
            public const string Print = Default + ".Print";
            /// <summary>
            /// 确认
            /// </summary>
            public const string Confirm = Default + ".Confirm";
            /// <summary>
            /// 智能库布局
            /// </summary>
            public const string Layout = Default + ".Layout";
            /// <summary>
            /// 智能库布局入库
            /// </summary>
            public const string LayoutStore = Default + ".LayoutStore";
        }
        /// <summary>
        /// 生产扫描设置
        /// </summary>
        public class EngineerProductionScanSetting
        {
            /// <summary>
            /// Save resolves to "EngineeringOrder.EngineerProductionScanSetting.Save".
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionScanSetting";
            /// <summary>
            /// 保存/更新
            /// </summary>
            public const string Save = Default + ".Save";
        }
        /// <summary>
        /// 生产发布
        /// </summary>
        public class EngineerProductionBatchRelease
        {
            /// <summary>
            /// Reject here, "EngineeringOrder.EngineerProductionBatchRelease.Reject", is one of
            /// several Reject names (ProjectOrderJobs, EngineerProductionBatchs, EngineerMathSilo)
            /// that the section prefix keeps distinct.
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionBatchRelease";
            /// <summary>
            /// 发布驳回
            /// </summary>
            public const string Reject = Default + ".Reject";
            /// <summary>
            /// 发布查询
            /// </summary>
            public const string Query = Default + ".Query";
        }
        /// <summary>
        /// 标准订单处理
        /// </summary>
        public class EngineeringOrderInformationViews
        {
            /// <summary>
            /// This section defines only its Default, so GetAll gains just
            /// "EngineeringOrder.EngineeringOrderInformationViews".
            /// </summary>
            public const string Default = GroupName + ".EngineeringOrderInformationViews";
        }
        /// <summary>
        /// 生产批数控机械
        /// </summary>
        public class EngineerMathSilo
        {
            /// <summary>
            /// SendData resolves to "EngineeringOrder.EngineerMathSilo.SendData". It is distinct
            /// from the SendData in EngineerProductionBatchProductionTask.
            /// </summary>
            public const string Default = GroupName + ".EngineerMathSilo";
            /// <summary>
            /// 发送数据到机器
            /// </summary>
            public const string SendData = Default + ".SendData";
            /// <summary>
            /// 刷新订单
            /// </summary>
            public const string Reload = Default + ".Reload";
            /// <summary>
            /// 完成结案
            /// </summary>
            public const string CloseCase = Default + ".CloseCase";
            /// <summary>
            /// 驳回
            /// </summary>
            public const string Reject = Default + ".Reject";
        }
        /// <summary>
        /// 全局订单
        /// </summary>
        public class EngineerProductionBatchProductionTask
        {
            /// <summary>
            /// Resolves to "EngineeringOrder.EngineerProductionBatchProductionTask", whose Reload
            /// and SendData append to it.
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionBatchProductionTask";
            /// <summary>
            /// 工程处刷新按钮
            /// </summary>
            public const string Reload = Default + ".Reload";
            /// <summary>
            /// 全局订单发送数据
            /// </summary>
            public const string SendData = Default + ".SendData";
        }
        /// <summary>
        /// 订单历史记录
        /// </summary>
        public class EngineerProductionBatchMathSiloHistory
        {
            /// <summary>
            /// The cancel action here is the member Reject, so its value ends in ".Reject":
            /// "EngineeringOrder.EngineerProductionBatchMathSiloHistory.Reject".
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionBatchMathSiloHistory";
            /// <summary>
            ///刷新
            /// </summary>
            public const string Reload = Default + ".Reload";
            /// <summary>
            /// 取消
            /// </summary>
            public const string Reject = Default + ".Reject";
        }
        /// <summary>
        /// 订单拆分历史记录
        /// </summary>
        public class EngineerProductionBatchProductionTaskHistory
        {
            /// <summary>
            /// DistributeSawFile resolves to
            /// "EngineeringOrder.EngineerProductionBatchProductionTaskHistory.DistributeSawFile".
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionBatchProductionTaskHistory";
            /// <summary>
            ///刷新
            /// </summary>
            public const string Reload = Default + ".Reload";
            /// <summary>
            /// 重跑锯切图
            /// </summary>
            public const string DistributeSawFile = Default + ".DistributeSawFile";
        }
        /// <summary>
        /// 工程钻孔位图预览
        /// </summary>
        public class EngineerHoleBitmapPreview
        {
            /// <summary>
            /// This section has only a Default, "EngineeringOrder.EngineerHoleBitmapPreview".
            /// </summary>
            public const string Default = GroupName + ".EngineerHoleBitmapPreview";
        }
        /// <summary>
        /// 工程端异形件管理
        /// </summary>
        public class EngineerAbnormalParts
        {
            /// <summary>
            /// This section holds fourteen action names, the most of any here. Each resolves under
            /// "EngineeringOrder.EngineerAbnormalParts", which keeps them apart from
            /// EngineerOrderAbnormalParts; Edit, for example, is
            /// "EngineeringOrder.EngineerAbnormalParts.Edit" against
            /// "EngineeringOrder.EngineerOrderAbnormalParts.Edit".
            /// </summary>
            public const string Default = GroupName + ".EngineerAbnormalParts";
            /// <summary>
            /// 编辑
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 扫描
            /// </summary>
            public const string Scan = Default + ".Scan";
            /// <summary>
            /// 删除
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 优化
            /// </summary>
            public const string Optimize = Default + ".Optimize";
            /// <summary>
            /// 优化未完成化的
            /// </summary>
            public const string ReOptimize = Default + ".ReOptimize";
            /// <summary>
            /// 生成异形件的数据
            /// </summary>
            public const string GenerateAbnormalPartsData = Default + ".GenerateAbnormalPartsData";
            /// <summary>
            /// 异形件的驳回操作
            /// </summary>
            public const string RejectAbnormalParts = Default + ".RejectAbnormalParts";
            /// <summary>
            /// 新增补件
            /// </summary>
            public const string AbnormalPatchText = Default + ".AbnormalPatchText";
            /// <summary>
            /// 编辑补件
            /// </summary>
            public const string AbnormalPatchDetailText = Default + ".AbnormalPatchDetailText";
            /// <summary>
            /// 补件操作
            /// </summary>
            public const string AbnormalPatchOptimizeText = Default + ".AbnormalPatchOptimizeText";
            /// <summary>
            /// 导出报表操作
            /// </summary>
            public const string ExportWCCReport = Default + ".ExportWCCReport";
            /// <summary>
            /// 异形件管理审核
            /// </summary>
            public const string Examine = Default + ".Examine";
            /// <summary>
            /// 异形件管理发布
            /// </summary>
            public const string Release = Default + ".Release";
            /// <summary>
            /// 一键优化
            /// </summary>
            public const string BatchOptimize = Default + ".BatchOptimize";
        }
        /// <summary>
        /// 工程端剩余板件管理
        /// </summary>
        public class EngineerProductionBatchSurplusMaterial
        {
            /// <summary>
            /// 显示权限
            /// </summary>
            public const string Default = GroupName + ".EngineerProductionBatchSurplusMaterial";
            /// <summary>
            /// 刷新
            /// </summary>
            public const string Reload = Default + ".Reload";
            /// <summary>
            /// 查询
            /// </summary>
            public const string Search = Default + ".Search";
        }
        /// <summary>
        /// 标准订单端异形件管理
        /// </summary>
        public class EngineerOrderAbnormalParts
        {
            /// <summary>
            /// 标准订单异形件默认权限
            /// </summary>
            public const string Default = GroupName + ".EngineerOrderAbnormalParts";
            /// <summary>
            /// 编辑权限
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// Create and Delete have no summary; they resolve to
            /// "EngineeringOrder.EngineerOrderAbnormalParts.Create" and ".Delete".
            /// </summary>
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// 方案调整界面权限
        /// </summary>
        public class EngineerSchemeAdjustment
        {
            /// <summary>
            /// Resolves to "EngineeringOrder.EngineerSchemeAdjustment". Its three actions append to
            /// it, AdjustmentFactory, for example, becoming
            /// "EngineeringOrder.EngineerSchemeAdjustment.AdjustmentFactory".
            /// </summary>
            public const string Default = GroupName + ".EngineerSchemeAdjustment";
            /// <summary>
            /// 搜索权限
            /// </summary>
            public const string Search = Default + ".Search";
            /// <summary>
            /// 方案调整权限
            /// </summary>
            public const string AdjustmentSolution = Default + ".AdjustmentSolution";
            /// <summary>
            /// 订单调整权限
            /// </summary>
            public const string AdjustmentFactory = Default + ".AdjustmentFactory";

        }


    }
}
