using Fentavan.ProductionScheduling.Employees;
using Fentavan.ProductionScheduling.MachineOperationLogs;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.Machines
{
    /// <summary>
    /// Application service for machines. As an ABP IApplicationService it is picked up by
    /// convention, so its methods may also be exposed as HTTP endpoints; renaming a method can
    /// change the client-facing route.
    /// </summary>
    public interface IMachineAppService : IApplicationService
    {
        Task<PagedResultDto<MachineDto>> GetListAsync(GetMachinesInput input);

        Task<MachineWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        /// <summary>
        /// 获取所有机器本体信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<MachineWithTypeNameDto>> GetMachineAsync(GetMachinesInput input);

        Task<MachineDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid>>> GetOperationLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<MachineDto> CreateAsync(MachineCreateDto input);

        Task<MachineDto> UpdateAsync(Guid id, MachineUpdateDto input);

        /// <summary>
        /// Unlike the other sign methods this one takes only a machine id and returns nothing, so
        /// callers get no operation log back.
        /// </summary>
        Task UpdateMachineSignorSignOutAsync(Guid machineId);
        /// <summary>
        /// 机器签入
        /// </summary>
        /// <param name="machineId">机器id</param>
        /// <param name="WGCode">人员号</param>
        /// <returns></returns>
        Task<MachineOperationLogDto> UpdateMachineSignAsync(Guid machineId, string WGCode);

        /// <summary>
        /// 机器签出
        /// </summary>
        /// <param name="machineId">机器id</param>
        /// <param name="WGCode">人员号</param>
        /// <returns></returns>
        Task<MachineOperationLogDto> UpdateMachineSignOutAsync(Guid machineId, string WGCode);
        /// <summary>
        /// Identifies the machine by code rather than Guid and adds a user name, so it serves
        /// callers that have no machine id at hand.
        /// </summary>
        Task<MachineOperationLogDto> UpdateMachineSignOutByUserNameAsync(string MDCode, string WGCode, string UserName);
        /// <summary>
        /// 判断机器是否可以多人登陆
        /// </summary>
        /// <param name="machineId">机器ID</param>
        /// <returns></returns>
        Task<bool> IsMultipleLoginAsync(Guid machineId);
        /// <summary>
        /// 获取一台机器有多少人在工作中
        /// </summary>
        /// <param name="machineId">机器ID</param>
        /// <returns></returns>
        Task<SignPeoplesDto> GetIsMandatoryCheckOutAsync(Guid machineId);
        /// <summary>
        /// 批量签入
        /// </summary>
        /// <param name="input">机器名与人员名称集合</param>
        /// <returns></returns>
        Task<MachineOperationLogDto> UpdateMachineUsersSignAsync(MachineUserSignDto input);
        /// <summary>
        /// 批量签出
        /// </summary>
        /// <param name="input">机器名与人员名称集合</param>
        /// <returns></returns>
        Task<MachineOperationLogDto> UpdateMachineUsersSignOutAsync(MachineUserSignDto input);
        /// <summary>
        /// 批量签出（加工仓）
        /// </summary>
        /// <param name="MachineId">机器Id</param>
        /// <param name="WorkgroupId">班组Id</param>
        /// <param name="users">人员集合</param>
        /// <returns></returns>
        Task<MachineOperationLogDto> UpdateMachineProcedureBatchSignOutAsync(Guid MachineId, Guid WorkgroupId, List<string> users);
        /// <summary>
        /// 批量签出
        /// </summary>
        /// <param name="PAMachineId">机器Id</param>
        /// <param name="PAWorkgroupId">班组Id</param>
        /// <param name="PAPersonValue">人员数组对象集合</param>
        /// <param name="CIMachineId">机器Id</param>
        /// <param name="CIWorkgroupId">班组Id</param>
        /// <param name="CIPersonValue">人员数组对象集合</param>
        /// <param name="CUMachineId">机器Id</param>
        /// <param name="CUWorkgroupId">班组Id</param>
        /// <param name="CUPersonValue">人员数组对象集合</param>
        /// <returns></returns>
        Task<MachineOperationLogDto> UpdateMachineBatchSignOutAsync(Guid PAMachineId, Guid PAWorkgroupId, string PAPersonValue, Guid CUMachineId, Guid CUWorkgroupId, string CUPersonValue, Guid CIMachineId, Guid CIWorkgroupId, string CIPersonValue);
        /// <summary>
        /// 获取班长机下班组人员列表
        /// </summary>
        /// <returns></returns>
        Task<List<EmployeeManageDto>> GetEmployeeManageAsync(string WGCode);
        /// <summary>
        /// 获取班组人员列表
        /// </summary>
        /// <returns></returns>
        Task<List<EmployeeDto>> GetAPPEmployeesAsync(string WGCode);
        /// <summary>
        /// 获取车间机器列表
        /// </summary>
        /// <returns></returns>
        Task<GetAppMachineWithDto> GetAPPMachinesAsync();
    }
}
