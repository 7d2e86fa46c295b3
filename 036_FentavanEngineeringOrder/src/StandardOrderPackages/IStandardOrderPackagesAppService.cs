/*
 * Declares the application-service contract for standard order packages: paged listing, single
 * fetch, create, update and delete of package DTOs, plus a bulk detail update. It also declares
 * order-level operations that build packages from item detail DTOs, move parts or plates into a
 * named package, turn a package into a parent package, and revoke packages or remove details from
 * them. The CRUD methods key packages by Guid. The order-level operations instead take the order
 * id and package codes as strings.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderPackageDetails;

namespace Fentavan.EngineeringOrder.StandardOrderPackages
{
    /// <summary>
    /// Inheriting ABP's IApplicationService puts this contract under ABP's application-service
    /// conventions, such as registration for dependency injection.
    /// </summary>
    public interface IStandardOrderPackagesAppService : IApplicationService
    {
        /// <summary>
        /// The PagedResultDto carries a total count alongside the returned page of package DTOs, so
        /// callers can page without a separate count query.
        /// </summary>
        Task<PagedResultDto<StandardOrderPackageDto>> GetListAsync(GetStandardOrderPackagesInput input);

        Task<StandardOrderPackageDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Creation returns the resulting package DTO rather than only an id, so callers get the
        /// stored values back in one call.
        /// </summary>
        Task<StandardOrderPackageDto> CreateAsync(StandardOrderPackageCreateDto input);

        /// <summary>
        /// The target id is passed separately from the update DTO, so the DTO itself does not name
        /// which package it changes.
        /// </summary>
        Task<StandardOrderPackageDto> UpdateAsync(Guid id, StandardOrderPackageUpdateDto input);

        /// <summary>
        /// Unlike UpdateAsync, this takes no id and returns no DTO. The signature gives it no
        /// target other than what the detail update DTO carries.
        /// </summary>
        Task UpdateManyDetailAsync(StandardOrderPackageDetailUpdateDto input);

        /// <summary>
        /// 创建优化后（排序优化、宽度优化、其他优化）待生产报名单包
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardOrderPackageDto>> GenerateStandardOrderPackage(List<StandardOrderItemDetailDto> input, string OrderId);

        /// <summary>
        /// 按单个零件创建报名单包
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardOrderPackageDto>> MovePackageAsync(List<StandardOrderItemDetailDto> input, string OrderId, string packageCode);

        /// <summary>
        /// 按单个板件创建报名单包
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="packageCode"></param>
        /// <returns></returns>
        Task<List<StandardOrderPackageDto>> MovePlateAsync(List<Guid> ids, string OrderId, string packageCode);
        /// <summary>
        /// 转为上阶报名单包
        /// </summary>
        /// <param name="convertPackageCode"></param>
        /// <param name="orderId"></param>
        /// <param name="moveToPackageCode"></param>
        /// <returns></returns>
        Task<List<StandardOrderPackageDto>> MoveToParentPackageAsync(string convertPackageCode, string orderId, string moveToPackageCode);

        /// <summary>
        /// 撤销报名单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<List<StandardOrderPackageDto>> RevokeStandardOrderPackage(Guid id, string Remark);

        /// <summary>
        /// 移出报名单包
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        Task RevokeStandardOrderPackageDetial(List<Guid> ids);
    }
}
