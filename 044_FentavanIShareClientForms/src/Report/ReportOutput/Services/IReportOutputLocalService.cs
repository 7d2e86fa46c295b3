using Fentavan.Utility.Data;
using Fentavan.Report.ReportOutput.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Report.ReportOutput.Services
{

    /// <summary>
    /// Output and report-loading interface; each load returns an OperationResult rather than
    /// throwing on failure.
    /// </summary>
    public interface IReportOutputLocalService : ITransientDependency
    {

        /// <summary>
        /// 输出管理启动接口（模板配置）
        /// </summary>
        /// <param name="outputCode"></param>
        /// <param name="parameterName"></param>
        /// <param name="keyValue"></param>
        /// <param name="reportPrinter"></param>
        /// <param name="mergeExcelExportFilePath"></param>
        /// <param name="uploadSalesOrderField"></param>
        /// <returns></returns>
        Task<OperationResult> ReportOutputDataAsync(string outputCode, string parameterName, string keyValue, string reportPrinter = "", string mergeExcelExportFilePath = "", string uploadSalesOrderField = "");

        /// <summary>
        /// 自定义报表报表加载报表接口(主表SQL)
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        Task<OperationResult> LoadCustomizeDesignDataAsync(string reportName, string parameterName, string keyValue, List<UpdateReportOutputChildSqlInput> parameter = null);


        /// <summary>
        /// 自定义报表报表加载报表接口(主表SQL)
        /// </summary>
        /// <param name="reportId"></param>
        /// <returns></returns>
        Task<OperationResult> LoadCustomizeDesignDataAsync(Guid reportId, string parameterName, string keyValue, List<UpdateReportOutputChildSqlInput> parameter = null);

        /// <summary>
        /// 自定义报表报表加载报表接口(自选明细SQL)
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        Task<OperationResult> LoadCustomizeDesignDataAsync(string reportName, List<NameValue> filterFields, string filterSql, List<DataRow> dataRows, string key);


        /// <summary>
        /// 自定义报表报表加载报表接口(自选明细SQL)
        /// </summary>
        /// <param name="reportId"></param>
        /// <returns></returns>
        Task<OperationResult> LoadCustomizeDesignDataAsync(Guid reportId, List<NameValue> filterFields, string filterSql, List<DataRow> dataRows, string key);

        /// <summary>
        /// 自定义报表报表加载报表接口(打印明细SQL)
        /// </summary>
        /// <param name="reportId"></param>
        /// <param name="reportSqlId"></param>
        /// <returns></returns>
        Task<OperationResult> LoadCustomizeDesignPrintSqlDataAsync(Guid reportId, Guid reportSqlId, List<NameValue> filterFields);

        /// <summary>
        /// 自定义报表获取查询数据
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        Task<OperationResult> GetCustomizeDesignDataTableAsync(string reportName, List<NameValue> filterFields);


        /// <summary>
        /// These run the given SQL text exactly as passed, so callers build the statement
        /// themselves.
        /// </summary>
        Task ExecuteNonQueryAsync(string sql);
        /// <summary>
        /// Returns a string from the scalar query.
        /// </summary>
        Task<string> ExecuteScalarAsync(string sql);
        Task<DataTable> GetDataTableAsync(string sql);
        Task<DataSet> GetDataSetAsync(string sql);


        /// <summary>
        /// 自定义报表报表加载报表接口(主表SQL)
        /// </summary>
        /// <param name="reportName"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        Task<OperationResult> LoadCustomizeDesignDataFromAPIResultAsync(string reportName, DataTable dataTable);
    }
}
