using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using ELTATO.Helpers;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Services
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WebServiceStudio", "0.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "BasicHttpBinding_IService1", Namespace = "http://tempuri.org/")]
    public class CallService : SoapHttpClientProtocol
    {
        public object[] results;

        public CallService(string url)
        {
            Url = url;
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/ishare_bzj_detail_hnRequest",
            RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Default)]
        [return: XmlElement(IsNullable = true)]
        public string ishare_bzj_detail_hnRequest([XmlElement(IsNullable = true)] string request)
        {
            results = Invoke("ishare_bzj_detail_hnRequest", new object[] { request });
            return ((string)(results[0]));
        }
    }

    public class CustomizeHelper
    {
        public static async System.Threading.Tasks.Task Callbzj_detail(YAMLHelper yaml,
            IStimulsoftReportAppService stimulsoftReportAppService, CurrentUserDto current)
        {
            try
            {
                var detailsUri = new Uri(yaml["BZJ_detailUrl"]);
                var sendStr = yaml["SendStr"];
                var Callend = yaml["Callend"];
                var callservice = new CallService(detailsUri.AbsoluteUri);
                var result = callservice.ishare_bzj_detail_hnRequest(sendStr);

                if (!string.IsNullOrEmpty(Callend))
                {
                    var sqlcommand =
                        "declare @result nvarchar(max) = '" + result?.Replace("'", "''") + "'\n declare @tenantId nvarchar(max) = '" + current.TenantId + "'\n";
                    sqlcommand += Callend;
                    await stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput
                    { SqlCommand = sqlcommand });
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static async System.Threading.Tasks.Task Callbzj_detail(YAMLHelper yaml,
            IProductionBatchAppService productionBatchAppService, CurrentUserDto current)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(yaml["BZJ_detailUrl"]) && !yaml["BZJ_detailUrl"].StartsWith("--") && !yaml["BZJ_detailUrl"].StartsWith("//"))
                {
                    await productionBatchAppService.SendIPCEventAsync(yaml["BZJ_detailUrl"], (current.TenantId ?? Guid.Empty).ToString());
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static async System.Threading.Tasks.Task CallThrowingplanNo(YAMLHelper yaml, string planNo,
            IProductionBatchAppService productionBatchAppService, CurrentUserDto current)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(yaml["Sent_OptimizePlanNo"]) && !yaml["Sent_OptimizePlanNo"].StartsWith("--") && !yaml["Sent_OptimizePlanNo"].StartsWith("//"))
                {
                    await productionBatchAppService.SendIPCEventAsync(yaml["Sent_OptimizePlanNo"] + (yaml["Sent_OptimizePlanNo"].Contains("?") ? ("&planNo=" + planNo) : ("?planNo=" + planNo)), (current.TenantId ?? Guid.Empty).ToString());
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
