/*
 * Provides a dialog for editing one tray record. Its editors are bound through bindingSource_Tray
 * to a TrayViewModel. The constructor stores the injected services, builds the controls and then
 * localizes the captions. Save commits the pending edits and sets the dialog result only after the
 * layout validation passes. Changing the tray type relabels the combo items.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Warehouse.Tray;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Warehouse.Tray.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.Tray
{
    public partial class TrayDialog : XtraForm, ITransientDependency
    {
        private readonly ITrayAppService _trayAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private IServiceProvider _serviceProvider;

        public TrayDialog(
           ITrayAppService trayAppService,
           IServiceProvider serviceProvider,
           ILocalizationConfiguration l,
           IObjectMapper objectMapper
           )
        {
            _trayAppService = trayAppService;
            _serviceProvider = serviceProvider;
            L = l;
            _objectMapper = objectMapper;
            // InitializeComponent must run before initData, because initData writes captions to
            // controls that only exist once the designer code has created them.
            this.InitializeComponent();
            this.initData();
        }

        public void initData()
        {
            /// 设置样式 图标 
            this.SetFormControlsStyle("", L, "Warehouse", "", true, false, false, true);
            Save.Text = L["iShare::Permission:Save"];
            Close.Text = L["iShare::Permission:Cancel"];
            ItemForTrayName.Text = L["Warehouse::Tray:TrayName"];
            ItemForTrayCode.Text = L["Warehouse::Tray:TrayCode"];
            ItemForIsEnable.Text = L["Warehouse::Tray:IsEnable"];
            ItemForTrayType.Text = L["Warehouse::Tray:TrayType"];
            ItemForIsOccupy.Text = L["Warehouse::Tray:IsOccupy"];
            ItemForWidth.Text = L["Warehouse::Tray:Width"];
            ItemForHigh.Text = L["Warehouse::Tray:High"];
            ItemForDepth.Text = L["Warehouse::Tray:Depth"];
        }

        /// <summary>
        /// The designer field named Close hides the inherited Close method, so base is needed to
        /// reach the form's own Close.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) => base.Close();

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pushes values still held in the editors into the bound item before validation and
            // before the result is set.
            bindingSource_Tray.EndEdit(); //数据赋值
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void TrayTypeimageComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change and rewrites all item descriptions, keyed by the enum
            // name; for example, TrayType.Package reads "Warehouse::Enum:TrayType:Package".
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L[$"Warehouse::Enum:TrayType:{item.Value.ToString()}"];
            }
        }
    }
}
