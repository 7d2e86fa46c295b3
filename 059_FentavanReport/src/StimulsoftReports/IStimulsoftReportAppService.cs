using Fentavan.Report.Report;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fentavan.Report.StimulsoftReports
{
    /// <summary>
    /// Application service for Stimulsoft reports: templates, filter fields, function buttons, SQL
    /// executors, child reports, format conditions, dynamic viewer tables and the raw SQL helpers.
    /// It covers the whole report lifecycle in one contract.
    /// </summary>
    public interface IStimulsoftReportAppService
         : IApplicationService
    {
        /// <summary>
        /// 获取分页的报表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<StimulsoftReportDto>> GetStimulsoftReportsAsync(GetStimulsoftReportInput input);

        /// <summary>
        /// 创建报表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task CreateStimulsoftReportAsync(CreateOrEditStimulsoftReportInput input);

        /// <summary>
        /// Create and update take the same input type, so that DTO has to carry the id that update
        /// needs to find its record.
        /// </summary>
        Task UpdateStimulsoftReportAsync(CreateOrEditStimulsoftReportInput input);

        /// <summary>
        /// 删除报表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteStimulsoftReportAsync(Guid id);


        /// <summary>
        /// 获取指定报表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<StimulsoftReportDto> GetStimulsoftReportAsync(Guid id);

        /// <summary>
        /// 修改报表更新报表模版
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task SaveStimulsoftReportAsync(SaveStimulsoftReportInput input);

        /// <summary>
        /// 获取报表模版
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<SaveStimulsoftReportInput> GetStimulsoftReportTemplateAsync(Guid id);

        #region 报表筛选字段
        /// <summary>
        /// 添加报表筛选字段
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task AddStimulsoftReportFilterFieldAsync(StimulsoftReportFilterFieldInput input);
        /// <summary>
        /// 取消报表筛选字段
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task DeleteStimulsoftReportFilterFieldAsync(DeleteStimulsoftReportFilterFieldInput input);
        /// <summary>
        /// 修改报表筛选字段
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task EditStimulsoftReportFilterFieldAsync(StimulsoftReportFilterFieldInput input);

        /// <summary>
        /// 获取报表筛选字段
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<StimulsoftReportFilterFieldInput>> GetStimulsoftReportFilterFieldsAsync(GetStimulsoftReportFilterFieldInput input);
        #endregion

        #region 报表功能按钮
        /// <summary>
        /// 添加报表功能按钮
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task AddStimulsoftReportFilterAsync(StimulsoftReportFilterInput input);

        /// <summary>
        /// 取消报表功能按钮
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task DeleteStimulsoftReportFilterAsync(DeleteStimulsoftReportFilterFieldInput input);
        /// <summary>
        /// 修改报表功能按钮
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task EditStimulsoftReportFilterAsync(StimulsoftReportFilterInput input);

        /// <summary>
        /// 获取报表功能按钮
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<StimulsoftReportFilterInput>> GetStimulsoftReportFiltersAsync(GetStimulsoftReportFilterFieldInput input);

        #endregion


        #region
        /// <summary>
        /// 添加自定义SQL
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task AddStimulsoftReportSqlAsync(CreateOrEditStimulsoftReportSqlInput input);

        /// <summary>
        /// 修改指定SQL
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateStimulsoftReportSqlAsync(CreateOrEditStimulsoftReportSqlInput input);

        /// <summary>
        /// 删除指定Sql
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteStimulsoftReportSqlAsync(Guid id);

        /// <summary>
        /// 获取指定SQL
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<StimulsoftReportSqlDto> GetStimulsoftReportSqlAsync(Guid id);

        /// <summary>
        /// 获取报表的所有执行器
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<StimulsoftReportSqlDto>> GetStimulsoftReportSqlsAsync(GetStimulsoftReportSqlInput input);


        #endregion
        #region 动态报表
        /// <summary>
        /// 获取动态报表数据源
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<List<ReportDataSourcesDto>> GetDataSourcesAsync(Guid id);


        /// <summary>
        /// 获取动态报表格列数据源
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        Task<List<ReportDataSourcesDto>> GetDataSourcesByNameAsync(string name);

        /// <summary>
        /// 获取动态报表表格
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultReportViewerValuesDto> GetReportViewerValuesAsync(GetReportViewerInput input);
        /// <summary>
        /// 导出动态报表表格到Excel
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultReportViewerValuesDto> ExportReportViewerValuesToExcelsAsync(GetReportViewerInput input);

        /// <summary>
        /// Prepares the viewer from the given DTO and returns nothing; results come back through
        /// the later viewer value calls.
        /// </summary>
        Task InitialReportViewerAsync(InitialReportViewerDto input);
        #endregion


        #region 子报表
        /// <summary>
        /// Child report calls reuse the filter-field delete and query inputs, so changing those
        /// DTOs also changes this region.
        /// </summary>
        Task AddReportChildAsync(StimulsoftReportChildDto input);

        /// <summary>
        /// Edits a child report using the same DTO that adds one, so the DTO must name which child
        /// it changes.
        /// </summary>
        Task EditReportChildAsync(StimulsoftReportChildDto input);

        /// <summary>
        /// Deletes a child report through DeleteStimulsoftReportFilterFieldInput, so that shared
        /// input also drives child report deletion.
        /// </summary>
        Task DeleteReportChildAsync(DeleteStimulsoftReportFilterFieldInput input);

        /// <summary>
        /// Pages child reports with GetStimulsoftReportFilterFieldInput, the same query input used
        /// for filter fields and function buttons.
        /// </summary>
        Task<PagedResultDto<StimulsoftReportChildDto>> GetStimulsoftReportChildsAsync(GetStimulsoftReportFilterFieldInput input);

        #endregion

        /// <summary>
        /// 执行某个报表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<string> ExcutingCommandAsync(Guid id);

        /// <summary>
        /// 传参执行打印报表
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task<string> PrintExcutingCommandAsync(PrintExcutingDto dto);


        /// <summary>
        /// 传参执行打印报表Sql
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task<string> PrintExcutingSqlCommandAsync(PrintExcutingDto dto);


        /// <summary>
        /// 获取用户最执行的刷新的报表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<StimulsoftTenantReportDto> GetStimulsoftTenantReportsAsync(Guid id);

        /// <summary>
        /// 导入报表JSON
        /// </summary>
        Task ImportStimulsoftReportJsonAsync(TenantReportViewDto tenantReportViewDto);

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task ExecuteNonQueryAsync(GetReportSqlInput input);

        /// <summary>
        /// 执行SQL并返回单个值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> ExecuteScalarAsync(GetReportSqlInput input);


        /// <summary>
        /// 执行SQL并返回数据集
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<string> GetDataSetAsync(GetReportSqlInput input);
        /// <summary>
        /// 批量插入数据
        /// </summary>
        /// <param name="input"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        Task ExecuteBatchInsertDataAsync(GetReportSqlInput input, string tableName);

        /// <summary>
        /// 获取动态报表数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultReportViewerValuesDto> GetReportViewerValuesNoPermissionAsync(GetReportViewerInput input);

        #region 报表格式化

        /// <summary>
        /// 添加报表格式化条件
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task AddStimulsoftReportFormatConditionAsync(StimulsoftReportFormatConditionInput input);

        /// <summary>
        /// 取消报表格式化条件
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task DeleteStimulsoftReportFormatConditionAsync(StimulsoftReportFormatConditionInput input);
        /// <summary>
        /// 修改报表格式化条件
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task EditStimulsoftReportFormatConditionAsync(StimulsoftReportFormatConditionInput input);

        /// <summary>
        /// 获取报表格式化条件
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<StimulsoftReportFormatConditionDto>> GetStimulsoftReportFormatConditionAsync(StimulsoftReportFormatConditionInput input);
        #endregion

        /// <summary>
        /// 返回报表的单文件流
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<byte[]> GetReportFileByteAsync(GetReportFileInput input);


        /// <summary>
        /// 获取输出的报表文件扩展名
        /// </summary>
        /// <param name="stiExportFormat"></param>
        /// <returns></returns>
        string GetReportFileExtension(int stiExportFormat);

    }
}
