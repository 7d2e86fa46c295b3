/*
 * Declares an ABP application service whose members mostly exchange rows as ExpandoObject property
 * bags instead of typed DTOs, alongside a few typed records such as MaterialSeq,
 * PictureSeqConditionRule, T_StackOptimizeLog and T_TagReport. Many calls are keyed by an
 * OptimizationRun string, often paired with a StackParam string, so the same pair selects one
 * run's data across the save, get and delete members.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
namespace Fentavan.Optimization.ElneLio
{
    public interface IElneLioAppService : IApplicationService
    {
        /// <summary>
        /// Each optional filter defaults to an empty string, so omitting an argument sends ""
        /// rather than null.
        /// </summary>
        Task<List<ExpandoObject>> GetMaterialStackColor(string Reference = "", string Colortype = "", string OptimizationRun = "");
        Task<List<ExpandoObject>> GetMiddleTask(string tableName, string status);
        Task UpdateMiddleTask(string tableName, ExpandoObject taskData);
        Task SaveLoadMaterialDatas(List<ExpandoObject> LoadMaterialDatas, string StackParam);

        Task SaveStackDatas(List<ExpandoObject> StackDatas, string StackParam);

        Task SaveTranH(List<ExpandoObject> list_tranH);

        Task DeleteTranH(ExpandoObject tranH);

        Task ClearDataByRetainDate(int retaDate);

        Task AddNewOptimizeLogEntity(T_StackOptimizeLog t_StackOptimizeLog);

        Task<ExpandoObject> GetTranH(string OptimizationRun, string StackParam);
        Task<List<ExpandoObject>> GetTranhs(bool showAll, string OptimizationRun = "");
        /// <summary>
        /// Unlike the other optional filters in this interface, these two default to null rather
        /// than to an empty string.
        /// </summary>
        Task<List<ExpandoObject>> GetStackDatas(string OptimizationRun = null, string StackParam = null);
        Task CreateMaterialStackColor();

        Task<List<MaterialSeq>> GetMaterialSeq();
        Task<List<PictureSeqConditionRule>> GetPictureSeqConditionRule();

        Task SaveMaterialSeq(MaterialSeq T_MaterialSeq);
        Task SavePictureSeqConditionRule(PictureSeqConditionRule T_PictureSeqConditionRule);

        Task DeleteMaterialSeq();

        Task<List<ExpandoObject>> GetStackDataCol();

        Task DeletePictureSeqConditionRule();
        Task DeleteStackData(string OptimizationRun, string StackParam);

        /// <summary>
        /// Overloads DeleteTranH: this form selects by the OptimizationRun and StackParam pair,
        /// while the other form takes a whole ExpandoObject row.
        /// </summary>
        Task DeleteTranH(string OptimizationRun, string StackParam);
        Task CreateStackData();

        Task CreateLoadMaterialData();

        Task ExecuteSP();

        Task<List<ExpandoObject>> GetLoadMaterialDatas(string optimizationRun);

        Task<List<ExpandoObject>> GetMaterialColor(string optimizationRun);

        Task<List<T_TagReport>> GetReports(string c_Bill = null);

        Task RemoveReport(string Id);

        Task SaveReport(T_TagReport report);
        Task UpdateReport(T_TagReport report);
    }
}
