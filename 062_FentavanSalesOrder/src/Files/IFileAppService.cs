/*
 * Declares file retrieval by string name, returning the raw file DTO, and file creation from an
 * upload input, returning an upload output DTO.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.Files
{
    public interface IFileAppService : IApplicationService
    {
        Task<SalesOrderRawFileDto> GetAsync(string name);


        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<SalesOrderFileUploadOutputDto> CreateAsync(SalesOrderFileUploadInputDto input);
    }
}
