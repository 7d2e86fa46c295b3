/*
 * Dialog that shows one offcut board's code, length and width and its bin code, and lets the user
 * choose between confirming the out-storage and confirming a take-up. The editors are bound to the
 * public bindingSource1 from the designer part, so whatever object is set as its data source is
 * what the form displays. The two buttons only set DialogResult, OK or Yes, which lets the code
 * that shows the dialog tell the two choices apart. The constructor must call InitializeComponent
 * before InitData, since InitData writes captions onto controls that InitializeComponent creates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage
{
    /// <summary>
    ///  确认出库视图
    /// </summary>
    public partial class ConfirmBoardOffcutOutStorageView : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup, indexed by resource key, that supplies every caption set in
        /// InitData.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        public ConfirmBoardOffcutOutStorageView(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            // Runs after InitializeComponent; calling it earlier would touch controls that are
            // still null.
            InitData();
        }



        private void InitData()
        {
            this.SetFormControlsStyle(L["Optimization::OMS:RecommendOffCut"], moduleName: "");
            Controls.SetControlsStyle();
            // Replaces the designer placeholder button texts, such as "simpleButton1", with
            // localized captions.
            this.Save.Text = L["Optimization::OMS:OutStorageConfirmButton"];
            this.simpleButtonTakeup.Text = L["Optimization::OffCutOutInStorage:TakeupConfirm"];
            // Layout item labels are overwritten here, so the English texts set in the designer
            // are only defaults.
            this.ItemForBoardsWidth.Text = L["Optimization::BoardsWidth"];
            this.ItemForBoardsLength.Text = L["Optimization::BoardsLength"];
            this.ItemForBoardsCode.Text = L["Optimization::BoardsCode"];
            this.ItemForBinCode.Text = L["Optimization::BinCode"];

        }
        private void simpleOutStorageConfirmButton_Click(object sender, EventArgs e)
        {

            // OK marks the out-storage confirmation; when the form is shown with ShowDialog,
            // setting this closes it and returns the value.
            this.DialogResult = DialogResult.OK;
        }
        private void simpleButtonTakeup_Click(object sender, EventArgs e)
        {
            // Yes marks the take-up choice, kept distinct from the OK that the out-storage button
            // returns.
            this.DialogResult = DialogResult.Yes;
        }
    }
}
