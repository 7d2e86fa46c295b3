/*
 * Contract for importing an Excel file for any item type T, from a starting folder and file name,
 * with extra localization text; IEdgeProcessTemplateService and IEdgeProgramService declare the
 * same method.
 */
using System.Threading.Tasks;
using Fentavan.Utility.Data;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate.Contracts
{
    public interface IEdgeGrooveProgramService : ITransientDependency
    {
        /// <param name="t"></param>
        /// <param name="InitialDirectory"></param>
        /// <param name="fileName"></param>
        /// <param name="localization">下载模板带额外文字说明</param>
        /// <returns></returns>
        Task<OperationResult> ExcelImportAsync<T>(T t, string InitialDirectory, string fileName, string localization);
    }
}
