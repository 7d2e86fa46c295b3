/*
 * Contract with a parameterless Match and the Excel import signature shared with the edge groove
 * and edge process template services.
 */
using Fentavan.Utility.Data;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProgram.Contracts
{
    public interface IEdgeProgramService : ITransientDependency
    {
        /// <summary>
        /// Synchronous and void, unlike the import.
        /// </summary>
        void Match();

        /// <param name="t"></param>
        /// <param name="InitialDirectory"></param>
        /// <param name="fileName"></param>
        /// <param name="localization">下载模板带额外文字说明</param>
        /// <returns></returns>
        Task<OperationResult> ExcelImportAsync<T>(T t, string InitialDirectory, string fileName, string localization);
    }
}
