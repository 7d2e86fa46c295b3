using Fentavan.Report.CustomReportPrinting;
using Fentavan.Report.CustomReportPrinting.Dtos;
using Fentavan.Report.ReportOutput.Dto;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Report.Report;
using Fentavan.Report.StimulsoftReports.Dto;
namespace Fentavan.Report.CustomReportPrinting
{
    /// <summary>
    /// Application service for custom print reports: their filter fields, output buttons, template,
    /// and preview or export runs. Every member takes or returns DTOs only, so the contract can be
    /// shared with clients that don't reference the domain layer.
    /// </summary>
    public interface ICustomReportPrintingAppService
      : IApplicationService
    {
        /// <summary>
        /// Returns one page plus the total count, so a client pages by calling again with a
        /// different skip rather than loading every report.
        /// </summary>
        Task<PagedResultDto<CustomReportPrintingListDto>> GetListAsync(GetQueryCustomReportPrintingInput input);

        /// <summary>
        /// Looks up a single report by its Guid key; the same id is the one PreviewAsync, the
        /// export calls and ExecuteButtonActionAsync take.
        /// </summary>
        Task<CustomReportPrintingDto> GetAsync(Guid id);

        /// <summary>
        /// Create and update share one input DTO, so a field added to it reaches both paths at
        /// once.
        /// </summary>
        Task<CustomReportPrintingDto> CreateAsync(CustomReportPrintingUpdateDto input);

        /// <summary>
        /// The id travels separately from the body, so the record changed is the one named by id
        /// and not by anything inside the input.
        /// </summary>
        Task<CustomReportPrintingDto> UpdateAsync(Guid id, CustomReportPrintingUpdateDto input);

        /// <summary>
        /// Returns the command result as a string rather than a typed object, so callers must parse
        /// it themselves.
        /// </summary>
        Task<string> ExcutingCommandAsync(Guid id);

        /// <summary>
        /// Removes the report with this id; the shown contract says nothing about its filter fields
        /// or buttons, which have their own delete calls.
        /// </summary>
        Task DeleteAsync(Guid id);


        /// <summary>
        /// 批量添加筛选字段
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task AddFilterFieldAsync(CustomReportFilterFieldInput input);

        /// <summary>
        /// 取消筛选字段
        /// </summary>
        /// <param name="input"></param>
        Task DeleteFilterFieldAsync(DeleteCustomReportFilterFieldInput input);

        /// <summary>
        /// 修改报表筛选字段
        /// </summary>
        /// <param name="input"></param>
        Task EditFilterFieldAsync(CustomReportFilterFieldInput input);


        /// <summary>
        /// 获取报表筛选字段
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<CustomReportFilterFieldInput>> GetFilterFieldsAsync(GetCustomReportFilterFieldInput input);

        /// <summary>
        /// 批量添加输出格式化按钮
        /// </summary>
        /// <param name="input"></param>
        Task AddButtonDefinitionAsync(CustomReportButtonDefinitionInput input);

        /// <summary>
        /// 修改输出格式化按钮
        /// </summary>
        /// <param name="input"></param>
        Task UpdateButtonDefinitionAsync(CustomReportButtonDefinitionInput input);

        /// <summary>
        /// 取消输出格式化按钮
        /// </summary>
        /// <param name="input"></param>
        Task DeleteButtonDefinitionAsync(DeleteCustomReportButtonDefinitionInput input);

        /// <summary>
        /// 获取输出格式化按钮
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<ReportButtonDefinitionDto>> GetButtonDefinitionsAsync(GetCustomReportButtonDefinitionInput input);

        /// <summary>
        /// 预览报表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<Dtos.ReportOutput> PreviewAsync(Guid id,ReportQueryInput input);

        /// <summary>
        /// 报表导出为PDF
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<Dtos.ReportOutput> ExportPdfAsync(Guid id,ReportQueryInput input);

        /// <summary>
        /// 报表导出为Excel
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<Dtos.ReportOutput> ExportExcelAsync(Guid id, ReportQueryInput input);


        /// <summary>
        /// 根据按钮处理报表
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<Dtos.ReportOutput> ExecuteButtonActionAsync(Guid id, ReportButtonActionInput input);


        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<byte[]> DownloadFileAsync(Guid id);

        /// <summary>
        /// 获取动态报表数据源
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<List<ReportDataSourcesDto>> GetDataSourcesAsync(Guid id);

        /// <summary>
        /// 获取动态报表表格
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultReportViewerValuesDto> GetReportViewerValuesAsync(GetReportViewerInput input);


        /// <summary>
        /// 获取报表模版
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<CustomReportTemplateDto> GetReportTemplateAsync(Guid id);

        /// <summary>
        /// Saves the template carried in the DTO; no separate id argument exists, so the DTO itself
        /// must name the report it belongs to.
        /// </summary>
        Task SaveReportTemplateAsync(CustomReportTemplateDto input);
    }
}
