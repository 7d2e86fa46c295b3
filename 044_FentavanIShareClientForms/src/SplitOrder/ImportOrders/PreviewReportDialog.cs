/*
 * A small modal dialog where the user picks a report design group name. The constructor stores the
 * three injected services and builds the designer controls. It then starts InitBind, which sets
 * localized captions and fills the lookup with report designs mapped to view models. OnLoad
 * separately asks for default designs and preselects the first one's group name. The lookup's
 * EditValue is bound to GroupName through the public bindingSource, so the choice lands in
 * whatever object of the ReportConditionInputViewModel type that source holds. Update returns OK
 * only after layout validation passes, and Cancel returns Cancel.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns.ViewModels;
using Fentavan.SplitOrder.ReportDesigns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders
{
    public partial class PreviewReportDialog : DevExpress.XtraEditors.XtraForm,ITransientDependency
    {      
        private readonly ILocalizationConfiguration L;
        private readonly IReportDesignAppService _reportDesignAppService;

        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// InitializeComponent must run before InitBind, because InitBind writes to Save,
        /// btnCancel, ItemForGroupName and the lookup, which exist only after the designer code
        /// creates them.
        /// </summary>
        public PreviewReportDialog(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IReportDesignAppService reportDesignAppService
            )
        {
            _objectMapper = objectMapper;
            L = l;
            _reportDesignAppService = reportDesignAppService;
            InitializeComponent();

            InitBind();
        }

        /// <summary>
        /// Being async void, this returns to the constructor at the first await. The lookup data
        /// source and columns are therefore filled only after the service call completes, not
        /// before the constructor ends.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);
            Save.Text = L["iShare::Permission:Save"];
            btnCancel.Text= L["iShare::Permission:Cancel"];
            ItemForGroupName.Text = L["SplitOrder::ReportDesign:GroupName"];

            // MaxResultCount 1000 caps the list: any designs past the first 1000 the service
            // returns are never offered in the lookup.
            var list = await _reportDesignAppService.GetListAsync(new GetReportDesignsInput
            {
                MaxResultCount= 1000
            });

            // Display and value are both GroupName, so EditValue holds the group name string. The
            // binding writes the chosen name into the bound model's GroupName.
            GroupNameLookUpEdit.Properties.DataSource = _objectMapper.Map<IReadOnlyList<ReportDesignDto>, BindingList<ReportDesignViewModel>>(list.Items);
            GroupNameLookUpEdit.Properties.DisplayMember = "GroupName";
            GroupNameLookUpEdit.Properties.ValueMember = "GroupName";
            GroupNameLookUpEdit.Properties.PopulateColumns();

            GroupNameLookUpEdit.Properties.Columns.Add(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", (string)L["SplitOrder::ReportDesign:GroupName"])
                );
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            // This is a second query, filtered to default designs; it is separate from the full
            // list loaded in InitBind.
            var reportResult = await _reportDesignAppService.GetListAsync(new GetReportDesignsInput
            {
                IsDefault = true
            });

            // With no default design, EditValue is left untouched; with several, only the first
            // item's GroupName is used.
            if (reportResult.Items.Count > 0)
            {
                GroupNameLookUpEdit.EditValue = reportResult.Items[0].GroupName;
            }      
        }

        private void btnUpdate_Click_1(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes the dialog; if validation fails nothing
            // is set and the dialog stays open for correction.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
