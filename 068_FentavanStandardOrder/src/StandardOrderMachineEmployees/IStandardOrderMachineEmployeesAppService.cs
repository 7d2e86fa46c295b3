using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    /// <summary>
    /// Links between machines and employees, the team assignments, plus bind, unbind, import and
    /// tree building.
    /// </summary>
    public interface IStandardOrderMachineEmployeesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderMachineEmployeeDto>> GetListAsync(GetStandardOrderMachineEmployeesInput input);

        /// <summary>
        /// Unpaged counterpart of GetListAsync under the same filter input.
        /// </summary>
        Task<List<StandardOrderMachineEmployeeDto>> GetBingDataListAsync(GetStandardOrderMachineEmployeesInput input);

        Task<StandardOrderMachineEmployeeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderMachineEmployeeDto> CreateAsync(StandardOrderMachineEmployeeCreateDto input);

        /// <summary>
        /// Generic update by id; binding changes go through the BingUserInput methods below.
        /// </summary>
        Task<StandardOrderMachineEmployeeDto> UpdateAsync(Guid id, StandardOrderMachineEmployeeUpdateDto input);


        /// <summary>
        /// 通过机床获取绑定员工信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardOrderMachineEmployeeDto>> GetListForMachineIdAsync(GetStandardOrderMachineEmployeesInput input);

        /// <summary>
        /// 获取列表根据机床
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<MachineEmployeesWithNavigationPropertiesDto>> GetListWithNavigationPropertiesAsync(GetStandardOrderMachineEmployeesInput input);

        /// <summary>
        /// 通过机床m-ID获取机床头像
        /// </summary>
        /// <param name="getStandardOrderMachineEmployeesForMidsInput"></param>
        /// <returns></returns>
        Task<List<StandardOrderMachineEmployeeDto>> GetStandardOrderMachineEmployeesForMidsAsync(GetStandardOrderMachineEmployeesForMidsInput getStandardOrderMachineEmployeesForMidsInput);


        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="bingUserInput"></param>
        /// <returns></returns>
        Task BingUserAsync(BingUserInput bingUserInput);
        /// <summary>
        /// 修改班组
        /// </summary>
        /// <param name="bingUserInput"></param>
        /// <returns></returns>
        Task UpdateBingUserAsync(BingUserInput bingUserInput);
        /// <summary>
        /// 解绑
        /// </summary>
        /// <param name="bingUserInput"></param>
        /// <returns></returns>
        Task UnBingUserAsync(BingUserInput bingUserInput);
        /// <summary>
        /// 获取所有绑定的结果
        /// </summary>
        /// <returns></returns>
        Task<List<StandardOrderMachineEmployeeDto>> GetStandardOrderMachineEmployeesListAsync();
        /// <summary>
        /// 多语言导入班组工
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task ImportAsync(ImportStandardOrderMachineEmployeesDto input);
        /// <summary>
        /// 获取班组信息
        /// </summary>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        Task<List<StandardOrderMachineEmployeeAppDto>> GetSameMachineListAsync(string languageCode);
        /// <summary>
        /// 设置班组工状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="employeeStatus"></param>
        /// <returns></returns>
        Task SetEmployeeStatusAsync(Guid id, EmployeeStatus employeeStatus);

        /// <summary>
        /// 生成组织架构树
        /// </summary>
        /// <returns></returns>
        Task<List<StandardOrderEmployeeTreeDto>> GenerateTreeAsync();
    }
}
