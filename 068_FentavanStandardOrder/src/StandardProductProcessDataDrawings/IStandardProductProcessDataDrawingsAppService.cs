/*
 * Declares operations on drawings tied to product process data. Beside single-record CRUD,
 * CreateDrawingsAsync takes a CreateStandardProductProcessDataDrawingsInput and returns nothing.
 * GetDrawingFileDescAsync takes only a drawing type string and answers with a FileDescriptorDto
 * from the Volo file management package rather than with a drawing DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.FileManagement.Files;

namespace Fentavan.StandardOrder.StandardProductProcessDataDrawings
{
    public interface IStandardProductProcessDataDrawingsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductProcessDataDrawingDto>> GetListAsync(GetStandardProductProcessDataDrawingsInput input);

        Task<StandardProductProcessDataDrawingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardProductProcessDataDrawingDto> CreateAsync(StandardProductProcessDataDrawingCreateDto input);

        Task<StandardProductProcessDataDrawingDto> UpdateAsync(Guid id, StandardProductProcessDataDrawingUpdateDto input);

        Task CreateDrawingsAsync(CreateStandardProductProcessDataDrawingsInput input);
        
        Task<FileDescriptorDto> GetDrawingFileDescAsync(string drawingtype);
    }
}
