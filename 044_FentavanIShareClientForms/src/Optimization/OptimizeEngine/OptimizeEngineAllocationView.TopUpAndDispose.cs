/*
 * Part of the allocation view. A timer tick asks the service whether an allocation exists and
 * shows a toast if so. A toolbar click moves the selected rows above the current top priority,
 * saves them and reloads the grid. Disposal releases the designer components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.EngineCsvInformations;
using Microsoft.Extensions.Logging;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Shared.Helpers;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineAllocationView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {

        private async void timer2_Tick(object sender, EventArgs e)
        {
            // A toast appears only when Allocation returns true; on false the tick does nothing.
            if (await _engineCsvInformationsAppService.Allocation())
            {
                //Show Message
                ToastNotificationsHelper.ShowNotification(L["Optimization::HasAllocation"], L["iShare::Notification"]);
            }
        }


        private async void barTopUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<EngineCsvInformationDto> informations = new List<EngineCsvInformationDto>();
            // Keeps only selected rows that cast to EngineCsvInformationDto and whose status is
            // not 1; other rows are skipped.
            foreach (int rowHandle in this.gridView.GetSelectedRows())
            {
                EngineCsvInformationDto row = this.gridView.GetRow(rowHandle) as EngineCsvInformationDto;
                if (row != null && row.OptimizeStatus != 1)
                {
                    informations.Add(row);
                }
            }
            if (informations.Count > 0)
            {
                // Loads up to 999 records whose status is exactly -1, so the new priority is based
                // only on that set.
                var infosResult = await _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput()
                {
                    MaxResultCount = 999,
                    OptimizeStatusMin = -1,
                    OptimizeStatusMax = -1
                });
                // If the query returns nothing, no row is updated, but the grid is still reloaded.
                if (infosResult.Items.Count() > 0)
                {
                    // Null priorities sort last in descending order, so this finds the highest
                    // non-null value. For example, a maximum of 7 gives 8, and all-null priorities
                    // give null.
                    int? priorityMax = infosResult.Items.OrderByDescending(t => t.priority).FirstOrDefault()?.priority;
                    int? toppPiority = priorityMax is null ? null : priorityMax + 1;
                    foreach (var item in informations)
                    {
                        // Every selected row gets the same priority and is saved by its own
                        // awaited call, one after another.
                        item.priority = toppPiority;
                        await _engineCsvInformationsAppService.UpdateCsvInfoAsync(item);
                    }
                }
                // The reload runs only when at least one row qualified.
                await (ReloadAsync());
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
