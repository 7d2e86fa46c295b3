/*
 * Registers AutoMapper maps between data permission DTOs, service inputs and edit view models, for
 * user rules and role rules alike. Input and view model map both ways, and each rule DTO maps to
 * both, so a loaded rule can be edited and sent back as an input.
 */
using AutoMapper;
using Fentavan.DataPermission.DataPermissions;
using Fentavan.iShare.Client.Forms.DataPermission.ViewModels;

namespace Fentavan.iShare.Client.Forms.DataPermission
{
    public class DataPermissionMapperProfile : Profile
    {
        public DataPermissionMapperProfile()
        {
            CreateMap<UpdateUserAccessRuleInput, UpdateUserAccessRuleViewModel>();
            CreateMap<UpdateUserAccessRuleViewModel, UpdateUserAccessRuleInput>();

            CreateMap<UserAccessRuleDto, UpdateUserAccessRuleInput>();
            CreateMap<UserAccessRuleDto, UpdateUserAccessRuleViewModel>();


            CreateMap<UpdateRoleAccessRuleInput, UpdateRoleAccessRuleViewModel>();
            CreateMap<UpdateRoleAccessRuleViewModel, UpdateRoleAccessRuleInput>();

            CreateMap<RoleAccessRuleDto, UpdateRoleAccessRuleInput>();
            CreateMap<RoleAccessRuleDto, UpdateRoleAccessRuleViewModel>();


        }
    }//class END
}
