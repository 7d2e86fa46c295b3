/*
 * Rebuilds a saw file for one run: it keeps the lines in `sawlines`, puts regenerated record
 * blocks where marker lines stand, writes the result to `saveFileName` and then signs it.
 * `OverrideWork` runs first, and the list copies it gets are the ones spliced into the output
 * afterwards. The stored fill records for `runs` are deleted and saved again from
 * `SawWorkpieceWriteViewModels` before the file is assembled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UserDesigner;
using Fentavan.Abp.Notifications;
using Fentavan.CustomMenu;
using Fentavan.EngineeringOrder;
using Fentavan.ProductionScheduling;
using Fentavan.Report;
using Fentavan.Optimization.WorkPieceFillRecords;
using Fentavan.SalesOrder;
using Fentavan.SplitOrder;
using Fentavan.StandardOrder;
using Fentavan.MessageService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.Caching;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Threading;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    public partial class WorkPieceFillView : XtraUserControl, ITransientDependency
    {
        public async Task OverrideWorkAsync(string runs, string saveFileName)
        {
            // With no loaded saw lines or no CSV workpieces, nothing is deleted, saved or written.
            if (sawlines == null || CsvWorkpieceViewModels.Count == 0)
            {
                return;
            }
            // These copies go to `OverrideWork`, and the same objects are inserted below, so any
            // change it makes to them reaches the file.
            var xbrd2List = XBRD2List.ToList();
            var ptnList = PTNList.ToList();
            var ptnrList = PTNRList.ToList();
            OverrideWork(xbrd2List, ptnList, ptnrList);
            if (CsvWorkpieceViewModels.FirstOrDefault() != null)
            {
                // Every existing record for this run is deleted before new ones are saved, so
                // repeating the call replaces records instead of adding duplicates.
                foreach (var item in (await _workPieceFillRecordsAppService.GetListAsync(new GetWorkPieceFillRecordsInput
                { Runs = runs })).Items)
                {
                    await _workPieceFillRecordsAppService.DeleteAsync(item.Id);
                }
            }
            foreach (var workpieceFillRecord in SawWorkpieceWriteViewModels)
            {
                await SaveRecordAsync(workpieceFillRecord, runs);
            }
            var writeWorks = new List<string>();
            foreach (var item in SawWorkpieceViewModelsTemp)
            {
                // Each dynamic row is copied into a new `ExpandoObject`, so removing helper keys
                // leaves the source row unchanged.
                IDictionary<string, object> work = item;
                IDictionary<string, object> host = new ExpandoObject();
                foreach (var key in work.Keys)
                {
                    host.Add(key, work[key]);
                }
                host.Remove("UPI");
                host.Remove("removeNew");
                host.Remove("removeIndex");
                host.Remove("removeRuns");
                host.Remove("removePattern");
                // Values follow the row's key order, so a row with keys A=1 and B=2 after the
                // removals becomes "PNL2,1,2".
                var content = $"PNL2,{string.Join(",", host.Values)}";
                writeWorks.Add(content);
            }
            var lines = new List<string>();
            // Each flag makes its block appear only at the first marker of its kind, and later
            // markers of that kind are dropped.
            var pnlR = true;
            var xbrdR = true;
            var pttR = true;
            for (var i = 0; i < sawlines.Length; i++)
            {
                if (sawlines[i].Equals("PNL2Remove"))
                {
                    if (pnlR)
                    {
                        lines.AddRange(writeWorks);
                        pnlR = false;
                    }
                }
                else if (sawlines[i].Equals("xbrd2Remove"))
                {
                    if (xbrdR)
                    {
                        lines.AddRange(xbrd2List);
                        xbrdR = false;
                    }
                }
                else if (sawlines[i].Equals("ptnRemove"))
                {
                    if (pttR)
                    {
                        lines.AddRange(ptnList);
                        pttR = false;
                    }
                }
                else
                {
                    // For `sawlines` ["H","PNL2Remove","END"] the output is "H", the PNL2 lines,
                    // "", "END", and no blank line is added when the last line is a marker.
                    if (i == (sawlines.Length - 1))//文件末尾需要加入回车
                    {
                        lines.Add("");
                        lines.Add(sawlines[i]);
                    }
                    else
                    {
                        lines.Add(sawlines[i]);
                    }
                }
            }
            var results = lines.ToArray();
            WriteAllText(saveFileName, results, encoding);
            // Signing runs on the file just written, so it must follow `WriteAllText`.
            ELTATO.DataSign.DataSignFactory.SignSawFile(saveFileName, false,false);
        }
    }
}
