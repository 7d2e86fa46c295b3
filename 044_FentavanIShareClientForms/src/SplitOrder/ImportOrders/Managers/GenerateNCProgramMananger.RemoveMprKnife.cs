/*
 * Strips grooving-tool contour-milling operations from MPR files on disk for an order's grooved
 * assemblies, and evaluates small arithmetic expressions with placeholder substitution. The async
 * entry point loads the order's assemblies, keeps the standard-grooved ones, and for each
 * configured machine builds a folder path. It then asks the private file routine to clean both
 * barcode files there. That routine reads each file through the MPR helper and marks matching
 * operations for deletion before the helper's write step. The settings object supplies the knife
 * numbers, machine list, base path and PXM layout flag.
 */
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class GenerateNCProgramMananger : ITransientDependency
    {

        /// <summary>
        /// Evaluates an expression as text. For example, with tS "T" and t "18", "T/2" becomes
        /// "18/2" and Compute returns "9". A value with no placeholder and none of + - * / comes
        /// back unchanged.
        /// </summary>
        String GetXYZ(String Value, String t, String tS, String L, String Ls, String b, String bs)
        {

            try
            {

                // Every placeholder present is substituted, in the order tS, Ls, bs, before the
                // value is handed to Compute.
                if (Value.Contains(tS))
                    Value = Value.Replace(tS, t).Replace(Ls, L).Replace(bs, b);

                else if (Value.Contains(Ls))
                    Value = Value.Replace(Ls, L).Replace(bs, b);

                else if (Value.Contains(bs))
                    Value = Value.Replace(bs, b);
                else if (Value.Contains("+") || Value.Contains("-") || Value.Contains("*") || Value.Contains("/"))
                {
                }
                else
                    return Value;

                DataTable table = new DataTable();

                // DataTable.Compute evaluates the arithmetic; an empty filter string applies no
                // row filter.
                return table.Compute(Value, "").ToString();

            }
            catch (Exception ex)
            {
                // The message carries Value after any substitution, so it shows the expression
                // Compute actually saw.
                throw new Exception(Value + ":" + ex.Message);
            }
        }


        public async Task RemoveMprKniveAsync(string orderId, SplitOrderSettingDto setting)
        {
            string mprPath = string.Empty;

            // Nothing is done unless both the groove knife list and the machine list are set;
            // otherwise the method returns without touching any file.
            if (!setting.ImportOrderEdgeProcessSettingDto.NCGrooveKnifeNo.IsNullOrEmpty() && !setting.ImportOrderEdgeProcessSettingDto.RemoveMPRKinfieMachine.IsNullOrEmpty())
            {
                var _AssemblieDataList = await _assemblyAppService.GetAllListAsync(new GetAssembliesInput { OrderId = orderId});

                // A null HasGroove counts as no groove, and non-standard grooves are excluded, so
                // only standard grooved assemblies reach the file step.
                var _AssemblieDataListHasGroove = _AssemblieDataList.Where(x =>  (x.Assembly.HasGroove)!=null?(bool)(x.Assembly.HasGroove) && !x.Assembly.HasNoStandardGroove :false).ToList();

                foreach (var item in _AssemblieDataListHasGroove)
                {

                    OrderItemDetailDto orderItemDetail = item.OrderItemDetail;

                    // The machine setting is comma-separated; each entry yields its own folder.
                    foreach (var machine in setting.ImportOrderEdgeProcessSettingDto.RemoveMPRKinfieMachine.Split(','))
                    {
                        // The PXM layout nests the machine under the order, while the other layout
                        // nests the order under the machine.
                        if (setting.ImportOrderSettingDto.IsPXM)
                        {
                            mprPath = System.IO.Path.Combine(setting.ImportOrderSettingDto.MPRPath, orderId, "PXM", machine);
                        }
                        else
                        {
                            mprPath = System.IO.Path.Combine(setting.ImportOrderSettingDto.MPRPath, machine, orderId);
                        }
                        ModifyMpr(mprPath, setting.ImportOrderEdgeProcessSettingDto.NCGrooveKnifeNo, orderItemDetail.CncBarcode1, orderItemDetail.CncBarcode2);
                    }
                }
            }
        }

        /// <summary>
        /// Files are named by CNC barcode plus ".mpr". A missing folder or file is skipped
        /// silently.
        /// </summary>
        private void ModifyMpr(string mprPath, string NcKnife, string barcode1, string barcode2)
        {
            if (Directory.Exists(mprPath))
            {
                if (File.Exists(Path.Combine(mprPath, barcode1 + ".mpr")))
                {
                    MprHelperForProcess reader = new MprHelperForProcess(Path.Combine(mprPath, barcode1 + ".mpr"));
                    // Only contour-milling operations are checked. An operation is marked when its
                    // TNO equals any entry of the comma-separated knife list, e.g. "101,102" marks
                    // TNO "102".
                    foreach (var item in reader.Processing.Where(i => i.Type == MprHelperForProcess.ProcessingType.konturfraesen))
                    {
                        foreach (var kiveNo in NcKnife.Split(','))
                        {
                            if (item.Parameters["TNO"] == kiveNo)
                            {
                                reader.DelProcessing.Add(item);
                            }
                        }
                    }
                    // The marked operations are handed to the helper's ModifyMpr, which is called
                    // even when none matched.
                    reader.ModifyMpr();
                }

                // The second barcode file gets the same treatment through a separate reader
                // instance.
                if (File.Exists(Path.Combine(mprPath, barcode2 + ".mpr")))
                {
                    MprHelperForProcess reader = new MprHelperForProcess(Path.Combine(mprPath, barcode2 + ".mpr"));
                    foreach (var item in reader.Processing.Where(i => i.Type == MprHelperForProcess.ProcessingType.konturfraesen))
                    {
                        foreach (var kiveNo in NcKnife.Split(','))
                        {
                            if (item.Parameters["TNO"] == kiveNo)
                            {
                                reader.DelProcessing.Add(item);
                            }
                        }
                    }
                    reader.ModifyMpr();
                }

            }



        }
    }
}
