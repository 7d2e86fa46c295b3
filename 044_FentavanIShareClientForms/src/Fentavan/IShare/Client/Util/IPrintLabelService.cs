/*
 * Defines a transient service contract, picked up by ABP dependency injection, for printing a
 * report to a named printer.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http;
using Volo.Abp.Http.Client.IdentityModel.WebClient;

namespace Fentavan.iShare.Client.Util
{
    /// <summary>
    /// 打印标签Service
    /// </summary>
    public interface IPrintLabelService : ITransientDependency
    {
        /// <summary>
        /// Sends the report reportId, with name and values, to the printer printerName.
        /// </summary>
        Task PrinterReport(Guid reportId, string name, List<string> values, string printerName);
    }
}
