using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// Application service for boards and leftover stock: storage in and out, scanning, usage,
    /// import and statistics.
    /// </summary>
    public interface IBoardAppService : IApplicationService
    {
        /// <summary>
        /// Paged list of boards with their linked data.
        /// </summary>
        Task<PagedResultDto<BoardWithNavigationPropertiesDto>> GetListAsync(GetBoardsInput input);

        Task<BoardWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<BoardDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup source for choosing a material, with nullable Guid keys.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetMaterialLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<BoardDto> CreateAsync(BoardCreateDto input);

        Task<BoardDto> UpdateAsync(Guid id, BoardUpdateDto input);

        /// <summary>
        /// Copies board data as given by CopyBoardDataDto.
        /// </summary>
        Task CopyBoardDataAsync(CopyBoardDataDto input);

        /// <summary>
        /// 更新余料领取状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UseOffCutUpdateStatusAsync(UseOffCutUpdateDto input);

        /// <summary>
        /// 处理方案余料计划状态
        /// </summary>
        /// <param name="planNo"></param>
        /// <returns></returns>
        Task DealPlanOffCutUpdateStatusAsync(string planNo);

        /// <summary>
        /// 余料入库
        /// </summary>
        Task OffCutInStorageAsync(OffCutInStorageDto input);

        /// <summary>
        /// 余料出库
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<OffCutOutStorageResultDto> OffCutOutStorageAsync(OffCutOutStorageDto input);

        /// <summary>
        /// 余料板件领出
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> UseBoardsAsync(UseBoardsDto input);


        /// <summary>
        /// 批量修改板材
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BatchUpdateBoardsAsync(BatchUpdateBoardDto input);

        /// <summary>
        /// 批量创建板材
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BatchCreateBoardsAsync(BatchCreateBoardDto input);

        /// <summary>
        /// 补刀单板件出库
        /// </summary>
        /// <param name="supplementNo"></param>
        /// <returns></returns>
        Task UpdateSupplementNoBoardsStatusAsync(string supplementNo);

        /// <summary>
        /// 根据余料计划编号获取板件板件编码
        /// </summary>
        /// <param name="offCutMatPlanNo"></param>
        /// <returns></returns>
        Task<List<string>> GetOffCutMatPlanNoBoardCodeAsync(string offCutMatPlanNo);

        /// <summary>
        /// 根据当前板件计划编号获取板件编码
        /// </summary>
        /// <param name="planNo"></param>
        /// <returns></returns>
        Task<List<string>> GetPlanNoBoardCodeAsync(string planNo);

        /// <summary>
        /// 读取裁锐器板材
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ReandCutRiteBoardResultDto> ReandCutRiteBoardsAsync(ReandCutRiteBoardDto input);

        /// <summary>
        /// 余料入库扫码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<OffCutInStorageScanResultDto> OffCutInStorageScanAsync(OffCutInStorageScanDto input);

        /// <summary>
        /// 客户端余料入库扫码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<OffCutInStorageScanResultDto> ClientOffCutInStorageScanAsync(OffCutInStorageScanDto input);


        /// <summary>
        /// 余料出库扫码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<OffCutOutStorageScanResultDto> OffCutOutStorageScanAsync(OffCutOutStorageScanDto input);

        /// <summary>
        /// 获取余料板件领出
        /// </summary>
        /// <param name="usePlanNo"></param>
        /// <returns></returns>
        Task<List<OffCutMaterialRequisitionDto>> GetOffCutMaterialRequisitionAsync(string usePlanNo);

        /// <summary>
        /// 处理板料条码数据
        /// </summary>
        /// <returns></returns>
        Task DealMultipleBoardsDataAsync(Guid id);

        /// <summary>
        /// 获取板件列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ListResultDto<BoardWithNavigationPropertiesDto>> GetBoardsExportAsync(GetBoardsInput input);

        /// <summary>
        /// 批量删除余料
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BulkDeleteAsync(List<BoardDto> input);

        /// <summary>
        /// 批量导入余料数据
        /// </summary>
        /// <param name="bulkImportOffCutDto"></param>
        /// <returns></returns>
        Task<BulkImportOffCutResultDto> BulkImportOffCutAsync(BulkImportOffCutDto bulkImportOffCutDto);

        /// <summary>
        /// 余料库存状态查询
        /// </summary>
        /// <param name="offCutStockDataDto"></param>
        /// <returns></returns>
        Task<PagedResultDto<BoardWithNavigationPropertiesDto>> GetStockDataAsync(
            OffCutStockDataDto offCutStockDataDto);

        /// <summary>
        /// 批量出库
        /// </summary>
        /// <param name="bulkOutStoreDto"></param>
        /// <returns></returns>
        Task<BulkOutStoreResultDto> BulkOutStoreAsync(BulkOutStoreDto bulkOutStoreDto);

        /// <summary>
        /// 余料停用时间清除（内部调用）
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        Task StayInStoreDataClearAsync(int day);

        /// <summary>
        /// 客户端余料入库扫码(混存专用)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<OffCutInStorageScanResultDto> ClientOffCutInStorageScanNoMatchStoragehouseAsync(
            OffCutInStorageScanDto input);


        /// <summary>
        /// 根据余料计划编号进行删除余料
        /// </summary>
        /// <param name="wono"></param>
        /// <returns></returns>
        Task DeleteOffcutBoardsAsync(string wono);

        /// <summary>
        /// 排版优化领出余料
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> UseNestingBoardsAsync(UseBoardsDto input);

        /// <summary>
        /// 更改板件材料编码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateBoardsMaterialCodeAsync(UpdateBoardsMaterialCodeDto input);

        /// <summary>
        /// 获取全部板件
        /// </summary>
        /// <returns></returns>
        Task<List<BoardDto>> GetBoardsAsync();

        /// <summary>
        /// APP余料出库
        /// </summary>
        /// <returns></returns>
        Task<List<BoardWithNavigationPropertiesDto>> AppOffcutBoardOutStoreDataAsync(
            AppOffcutBoardOutStoreDataDto input);

        /// <summary>
        /// 根据仓位获取余料数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<BoardWithNavigationPropertiesDto>> GetOffcutByBinCodesDataAsync(OffcutByBinCodeDataDto input);

        /// <summary>
        /// [用板优化A]用余料领料
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> UseOffcutsAsync(UseBoardsDto input);

        #region 
        /// <summary>
        /// 根据板材性能编码获取余料可用板件(去重根据宽厚排序)
        /// </summary>
        #endregion
        Task<List<BoardDto>> GetReuseOptimizationSelectOffcutListAsync(ReuseOptimizationSelectOffcutDto input);

        /// <summary>
        /// 根据板材编码集合查询余料板件集合
        /// </summary>
        /// <param name="getBoardDtosForyBoardCodesInput"></param>
        /// <returns></returns>
        Task<List<BoardDto>> GetBoardDtosForyBoardCodesAsync(
            GetBoardDtosForyBoardCodesInput getBoardDtosForyBoardCodesInput);

        /// <summary>
        /// 查询余料库存
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<BoardWithNavigationPropertiesDto>> GetOffcutInventoryListWithNavigationPropertiesAsync(
            GetBoardsInput input);

        /// <summary>
        /// 重置余料库存状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task ResetOffcutInventoryStatusAsync(ResetOffcutInventoryStatusDto input);

        /// <summary>
        /// APP余料入库从校验到入库
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<AppOffcutAddAndInStoreResult> AppOffcutAddAndInStoreAsync(
            AppOffcutAddAndInStoreDto input);

        /// <summary>
        /// APP获取板件列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<BoardWithNavigationPropertiesDto>> GetAPPBoardListAsync(GetBoardsInput input);

        /// <summary>
        /// 余料领取（余料板件领出）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> UseJFOffcutBoardsAsync(UseBoardsDto input);

    }
}
