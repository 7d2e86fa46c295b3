// Stand-in for Volo.FileManagement.Domain.Shared and .Application.Contracts: the modules, their resource
// and permission group, the file-descriptor DTOs and limits, and the file service interface.
using System;
using System.Threading.Tasks;
using Volo.Abp.Application;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Content;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.FileManagement.Localization;

namespace Volo.FileManagement
{
    [DependsOn(typeof(AbpValidationModule))]
    public class FileManagementDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<FileManagementResource>("en"));
        }
    }

    [DependsOn(typeof(FileManagementDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class FileManagementApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class FileManagementPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Only the group is added; the real provider also defines the directory and file
        /// permissions under it.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup("FileManagement", LocalizableString.Create<FileManagementResource>("Permission:FileManagement"));
        }
    }
}

namespace Volo.FileManagement.Files
{
    public static class FileDescriptorConsts
    {
        public static int MaxNameLength { get; set; } = 255;
    }

    public class FileDescriptorDto : AuditedEntityDto<Guid>
    {
        public Guid? DirectoryId { get; set; }
        public string Name { get; set; }
        public string MimeType { get; set; }
        public int Size { get; set; }
        public string ConcurrencyStamp { get; set; }
    }

    public class CreateFileInputWithStream
    {
        [DynamicStringLength(typeof(FileDescriptorConsts), nameof(FileDescriptorConsts.MaxNameLength))]
        public string Name { get; set; }
        public Guid? DirectoryId { get; set; }
        public IRemoteStreamContent File { get; set; }
    }

    public class DownloadTokenResultDto
    {
        public string Token { get; set; }
    }

    /// <summary>The file service the program stores attachments through (called through the HTTP proxy).</summary>
    public interface IFileDescriptorAppService : IApplicationService
    {
        /// <summary>
        /// Only create, download token and delete are declared; the real file service also offers
        /// get, list, rename, move and download calls, which this stub lacks.
        /// </summary>
        Task<FileDescriptorDto> CreateAsync(Guid? directoryId, CreateFileInputWithStream inputWithStream);

        Task<DownloadTokenResultDto> GetDownloadTokenAsync(Guid id);

        Task DeleteAsync(Guid id);
    }
}

namespace Volo.FileManagement.Localization
{
    [LocalizationResourceName("FileManagement")]
    public class FileManagementResource
    {
    }
}
