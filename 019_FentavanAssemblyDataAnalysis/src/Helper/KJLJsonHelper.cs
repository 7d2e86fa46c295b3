/*
 * Turns two kinds of request into one order-reading call. Each overload parses its payload into
 * dynamic JSON and passes it, with the page config, rules and both flags unchanged, to the
 * GetOrderInfo overload that takes three identifiers plus the parsed JSON.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.AssemblyDataAnalysis.Views;
using Newtonsoft.Json.Linq;
using System;

using Newtonsoft.Json;


using System.Text;



namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {
        public static OrderView GetOrderInfo(JsonCheckRequestDto model, PageConfig pageConfig, JArray rules, bool isCheckRule = true, bool isGetPXM_B = false)
        {

            // model.Json goes through Convert.ToString first, so it is parsed as JSON text
            // whatever its declared type.
            dynamic json = JsonConvert.DeserializeObject(Convert.ToString(model.Json));

            return GetOrderInfo(Convert.ToString(model.SalesOrderId), Convert.ToString(model.SalesOrderNo), Convert.ToString(model.OrderId), json, pageConfig, rules, isCheckRule, isGetPXM_B);
        }
        public static OrderView GetOrderInfo(JsonUploadInputDto input, PageConfig pageConfig, JArray rules, bool isCheckRule = true, bool isGetPXM_B = false)
        {
            // The uploaded bytes are read as UTF-8 text before parsing.
            dynamic json = JsonConvert.DeserializeObject(Encoding.UTF8.GetString(input.Bytes));

            // An upload carries no sales order id or number, so empty strings fill those places
            // and the upload's Name takes the order-id position.
            return GetOrderInfo("", "", input.Name, json, pageConfig, rules, isCheckRule, isGetPXM_B);
        }
    }
}
