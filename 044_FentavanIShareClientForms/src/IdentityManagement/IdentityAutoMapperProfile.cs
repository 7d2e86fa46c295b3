/*
 * Registers AutoMapper conversions between the identity, audit-log, permission and package DTOs
 * and the form view models. User and role maps run both ways: DTOs fill the view models for
 * display, and the edit models map back to create, update and password inputs. All maps are set up
 * in the constructor, so mapping calls elsewhere need this profile loaded first. Most maps rely on
 * matching property names; only a few members are mapped explicitly.
 */
using AutoMapper;
using Fentavan.iShare.Client.Forms.IdentityManagement.ViewModels;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageDetailLogs;
using System.Linq;
using Volo.Abp.AuditLogging;
using Volo.Abp.Identity;
using Volo.Abp.PermissionManagement;

namespace Fentavan.iShare.Client.Forms.IdentityManagement
{
    public class IdentityAutoMapperProfile : Profile
    {
        public IdentityAutoMapperProfile()
        {
            CreateMap<OrganizationUnitWithDetailsDto, OrganizationUnitUpdateDto>();
            CreateMap<IdentityUserDto, IdentityUserUpdateDto>();
            CreateMap<IdentitySecurityLogDto, SecurityLogViewModel>();
            CreateMap<AuditLogDto, AuditLogViewModel>();
            CreateMap<AuditLogActionDto, AuditLogActionViewModel>();
            CreateMap<EntityChangeDto, EntityChangeViewModel>();
            CreateMap<EntityPropertyChangeDto, EntityPropertyChangeViewModel>();
            // The four flags and OrganizationUnitsName come from ExtraProperties by key rather
            // than typed DTO members. RolesName joins RoleNames with commas, so ["admin","editor"]
            // becomes "admin,editor".
            CreateMap<IdentityUserDto, UserViewModel>()
                .ForMember(x => x.IsKuJiaLeAccount, options => options.MapFrom(x => x.ExtraProperties["IsKuJiaLeAccount"]))
                .ForMember(x => x.IsKuJiaLeRoleAudit, options => options.MapFrom(x => x.ExtraProperties["IsKuJiaLeRoleAudit"]))
                .ForMember(x => x.IsKuJiaLeRoleOrder, options => options.MapFrom(x => x.ExtraProperties["IsKuJiaLeRoleOrder"]))
                .ForMember(x=>x.IsDesigner, options=>options.MapFrom(x=>x.ExtraProperties["IsDesigner"]))
                .ForMember(x => x.OrganizationUnitsName, options => options.MapFrom(x => x.ExtraProperties["OrganizationUnit"]))
                .ForMember(x => x.RolesName, options => options.MapFrom(x => string.Join(",", x.RoleNames)));
            // IsSystemAdmin also comes from ExtraProperties by key.
            CreateMap<IdentityRoleDto, RoleViewModel>()
                .ForMember(x => x.IsSystemAdmin, options => options.MapFrom(x => x.ExtraProperties["IsSystemAdmin"]));
            CreateMap<PermissionGrantInfoDto, PermissionInfoViewModel>();
            // The create map and the update map below convert RoleNames the same way, so a change
            // to one should be made to both.
            CreateMap<UserCreateEditViewModel, IdentityUserCreateDto>()
                .ForMember(x => x.RoleNames, options => options.MapFrom(x => x.RoleNames.ToSelectRangeArray()));
            CreateMap<UserCreateEditViewModel, IdentityUserUpdateDto>()
                .ForMember(x => x.RoleNames, options => options.MapFrom(x => x.RoleNames.ToSelectRangeArray()));
            // Lets a user row from the list fill the create/edit form.
            CreateMap<UserViewModel, UserCreateEditViewModel>();
            CreateMap<UserChangePasswordViewModel, IdentityUserUpdatePasswordInput>();
            CreateMap<RoleViewModel, IdentityRoleCreateDto>();
            CreateMap<RoleViewModel, IdentityRoleUpdateDto>();
            CreateMap<PackageDetailLogDto, PackageDetailLogViewModel>();


        }
    }

}
