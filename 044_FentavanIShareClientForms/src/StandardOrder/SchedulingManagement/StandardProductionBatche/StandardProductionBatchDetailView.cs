/*
 * Shows the detail rows of one production batch in a grid. The constructor keeps a localization
 * source and the batch-details service, OnLoad runs InitBindAsync to caption the columns and hide
 * the customer, sales-order and extended-info columns, and ReloadAsync swaps in the details
 * fetched for a batch id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.StandardOrder.StandardProductionBatchDetails;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche
{
    public partial class StandardProductionBatchDetailView : XtraUserControl, ITransientDependency
    {
        readonly ILocalizationConfiguration L;
        readonly IStandardProductionBatchDetailsAppService _standardProductionBatchDetailsAppService;

        public StandardProductionBatchDetailView(ILocalizationConfiguration l, IStandardProductionBatchDetailsAppService standardProductionBatchDetailsAppService)
        {
            L = l;
            _standardProductionBatchDetailsAppService = standardProductionBatchDetailsAppService;
            InitializeComponent();
        }
        protected override async void OnLoad(EventArgs e)
        {
            await InitBindAsync();
        }

        public async Task InitBindAsync()
        {
            var list = this.gridView.Columns.ToList(); // 拷贝一份，避免 List 在遍历的时候改变  
            foreach (var col in list)
            {
                // Captions come from a key built from the field name, so "PlanNo" looks up
                // "StandardOrder::StandardProductionBatche:PlanNo".
                col.Caption = L["StandardOrder::StandardProductionBatche:" + col.FieldName];

                // The designer makes these seven columns visible; they still get a caption above
                // before being hidden here.
                if (
                    col.FieldName == "Customer"
                    || col.FieldName == "SalesOrderNo"
                    || col.FieldName == "OrderExtendInfo1"
                    || col.FieldName == "OrderExtendInfo2"
                    || col.FieldName == "OrderExtendInfo3"
                    || col.FieldName == "OrderExtendInfo4"
                    || col.FieldName == "OrderExtendInfo5"
                    )
                {
                    col.Visible = false;
                }
            }

            this.gridView.OptionsReadOnly();
            this.gridView.LoadLayoutString(string.Empty);
             
        }

        /// <summary>
        /// Each call replaces the whole data source, and the grid columns bind to the returned
        /// items by their FieldName.
        /// </summary>
        public async Task ReloadAsync(Guid batchId)
        {
             
            gridControl.DataSource = await _standardProductionBatchDetailsAppService.GetProductionBatchDetailsByBatchIdAsync(batchId);
        }

    }
}
