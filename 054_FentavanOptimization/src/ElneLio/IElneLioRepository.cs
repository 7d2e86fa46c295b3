using System.Collections.Generic;
using System.Dynamic;
using Volo.Abp.DependencyInjection;

namespace Fentavan.Optimization.ElneLio
{
    /// <summary>
    /// Registered as transient through ITransientDependency, so every resolution creates a new
    /// instance and ConnStr has to be set on each one before use.
    /// </summary>
    public interface IElneLioRepository : ITransientDependency
    {
        /// <summary>
        /// Connection string used by this repository; it is settable, so callers can point it at a
        /// different database.
        /// </summary>
        string ConnStr { get; set; }

        /// <summary>
        /// Returns rows as ExpandoObject, whose columns depend on the query. The empty-string
        /// defaults are what the filters receive when a caller leaves them out.
        /// </summary>
        List<ExpandoObject> GetMaterialStackColor(string Reference = "", string Colortype = "", string OptimizationRun = "");

        /// <summary>
        /// Sets up the storage behind the material stack colour data read by GetMaterialStackColor.
        /// </summary>
        void CreateMaterialStackColor();

        /// <summary>
        /// Writes one stacking optimization log entry.
        /// </summary>
        void AddNewOptimizeLogEntity(T_StackOptimizeLog optimizeLogEntity);

        /// <summary>
        /// Sets up the storage that SaveLoadMaterialData and GetLoadMaterialDatas work against.
        /// </summary>
        void CreateLoadMaterialData();

        /// <summary>
        /// Removes data according to the retention value passed in.
        /// </summary>
        void ClearDataByRetainDate(int retaDate);

        /// <summary>
        /// 创建数据表
        /// </summary>
        void CreateStackData();

        /// <summary>
        /// 移除临时计算数据
        /// </summary>
        /// <param name="OptimizationRun"></param>
        /// <param name="StackParam"></param>
        void DeleteStackData(string OptimizationRun, string StackParam);

        /// <summary>
        /// 保存Excel中传入的数据
        /// </summary>
        /// <param name="StackData"></param>
        void SaveStackData(ExpandoObject StackData, string StackParam);

        /// <summary>
        /// 获取临时计算表头数据
        /// </summary>
        ExpandoObject GetTranH(string OptimizationRun, string StackParam);

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="sql"></param>
        void Execute(string sql);

        /// <summary>
        /// 添加字段
        /// </summary>
        /// <param name="tabName"></param>
        /// <param name="datas"></param>
        void AddField(string tabName, List<ExpandoObject> datas);

        /// <summary>
        /// 移除计算表头数据
        /// </summary>
        void DeleteTranH(string OptimizationRun, string StackParam);

        /// <summary>
        /// 批量插入数据
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="tabName"></param>
        void BatchInsertData(string tabName, List<ExpandoObject> datas);

        /// <summary>
        /// 获取临时计算数据
        /// </summary>
        /// <returns></returns>
        List<ExpandoObject> GetStackDatas(string OptimizationRun = null, string StackParam = null);

        /// <summary>
        /// 移除临时计算数据
        /// </summary>
        void DeleteLoadMaterialData(string OptimizationRun, string StackParam);

        /// <summary>
        /// 获取优化运行数据
        /// </summary>
        /// <param name="showAll"></param>
        /// <param name="OptimizationRun"></param>
        /// <returns></returns>
        List<ExpandoObject> GetTranhs(bool showAll, string OptimizationRun);

        /// <summary>
        /// 获取列定义
        /// </summary>
        /// <returns></returns>
        List<ExpandoObject> GetStackDataCol();

        /// <summary>
        /// 获取料号顺序管理
        /// </summary>
        /// <returns></returns>
        List<MaterialSeq> GetMaterialSeq();

        /// <summary>
        /// 获取图片顺序管理
        /// </summary>
        List<PictureSeqConditionRule> GetPictureSeqConditionRule();

        /// <summary>
        /// 移除料号顺序管理
        /// </summary>
        void DeleteMaterialSeq();

        /// <summary>
        /// 移除图片顺序管理
        /// </summary>
        void DeletePictureSeqConditionRule();
        
        /// <summary>
        /// 添加图片顺序管理
        /// </summary>
        /// <param name="T_PictureSeqConditionRule"></param>
        void SavePictureSeqConditionRule(PictureSeqConditionRule T_PictureSeqConditionRule);

        /// <summary>
        /// 添加料号顺序管理
        /// </summary>
        /// <param name="T_MaterialSeq"></param>
        void SaveMaterialSeq(MaterialSeq T_MaterialSeq);

        /// <summary>
        /// 添加临时计算数据
        /// </summary>
        /// <param name="LoadMaterialData"></param>
        void SaveLoadMaterialData(ExpandoObject LoadMaterialData, string StackParam);

        /// <summary>
        /// 创建数据表
        /// </summary>
        void CreateTable();

        /// <summary>
        /// 获取Excel中的数据
        /// </summary>
        /// <returns></returns>
        List<ExpandoObject> GetLoadMaterialDatas(string optimizationRun);

        /// <summary>
        /// 查询执行指令
        /// </summary>
        /// <returns>数据</returns>
        List<ExpandoObject> GetMiddleTask(string tableName,string status);

        /// <summary>
        /// 修改执行
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="taskData">修改数据字段</param>
        void UpdateMiddleTask(string tableName,ExpandoObject taskData);

        /// <summary>
        /// Runs a stored procedure without parameters and returns nothing.
        /// </summary>
        void ExecuteSP();

        /// <summary>
        /// 获取颜色
        /// </summary>
        /// <returns></returns>
        List<ExpandoObject> GetMaterialColor(string Reference = "", string Colortype = "", string OptimizationRun = "");

        /// <summary>
        /// A null filter is the default when no bill number is given.
        /// </summary>
        List<T_TagReport> GetReports(string c_Bill = null);

        /// <summary>
        /// Deletes a report by its string id.
        /// </summary>
        void RemoveReport(string id);

        /// <summary>
        /// Inserts a new report; changes to an existing one go through UpdateReport.
        /// </summary>
        void SaveReport(T_TagReport report);

        /// <summary>
        /// Updates an existing report record.
        /// </summary>
        void UpdateReport(T_TagReport report);
    }
}
