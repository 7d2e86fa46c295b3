/*
 * Contract for auditing parts with scripts: reading a part from an XML node under audit settings,
 * preparing and running scripts in a DLR ScriptScope, and running user modules against a part and
 * an order item detail DTO.
 */
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Scripting.Hosting;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Modules;
using Fentavan.SalesOrder.Products;
using Fentavan.SplitOrder.OrderAuditingResults;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.iShare.Client.Core.Localizations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    public interface IPxmParsingService : ITransientDependency
    {
        /// <summary>
        /// detectionRange is 0 when omitted.
        /// </summary>
        object ParsingPart(XmlNode node, object paras, AuditingSettingDto auditingSettingDto,
           float detectionRange = 0);

        List<OrderAuditingResultDto> ExecutePart(string script, ScriptScope scope);
        string ExecuteFile(string file, ScriptScope scope);

        string SetupScript(string script, object paras);

        /// <summary>
        /// parentId is null when omitted.
        /// </summary>
        ReturnObject ExecuteModules(ILocalizationConfiguration L, List<UserModule> modules, object part, OrderItemDetailCreateDto dto, Guid? parentId = null);
    }
}
