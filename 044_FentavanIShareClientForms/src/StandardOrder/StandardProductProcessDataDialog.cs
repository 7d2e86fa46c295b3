/*
 * Shows one record in a dialog of labelled text editors, each bound through bindingSource to a
 * property of StandardProductProcessDataViewModel. The constructor stores its injected services,
 * builds the controls, then replaces the designer's placeholder captions with localized text. The
 * Save and Close buttons only set DialogResult, so the code that opens the dialog decides what to
 * do with an OK or a Cancel.
 */
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;
using Volo.Abp.ObjectMapping;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;
using DevExpress.XtraGrid.Columns;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    public partial class StandardProductProcessDataDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Looked up with "Resource::Key" strings, and each result is cast to string for a caption.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        public readonly ISortPackageOptimizationLogsAppService _sortPackageOptimizationLogsAppService;
        private readonly IObjectMapper _objectMapper;

        #region 构造函数和初始化
        /// <summary>
        /// InitializeComponent must run before InitData, because InitData writes to layout items
        /// and buttons that only exist once InitializeComponent has created them.
        /// </summary>
        public StandardProductProcessDataDialog(ILocalizationConfiguration l, ISortPackageOptimizationLogsAppService sortPackageOptimizationLogsAppService, IObjectMapper objectMapper)
        {
            L = l;
            _sortPackageOptimizationLogsAppService = sortPackageOptimizationLogsAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Only captions change here; the bindings, numeric masks and positions set by the designer
        /// stay as they are.
        /// </summary>
        void InitData()
        {
            //设置表单样式
            this.SetFormControlsStyle((string)L["StandardOrder::StandardProductProcessData"], null, "", "", true, false, false, true);
            //字段名称
            ItemForCATEGORYNAME.Text = (string)L["StandardOrder::CATEGORYNAME"];
            ItemForCOLORS.Text = (string)L["StandardOrder::COLORS"];
            ItemForCUSTOMERS.Text = (string)L["StandardOrder::CUSTOMERS"];
            ItemForDEPTH.Text = (string)L["StandardOrder::DEPTH"];
            ItemForDRAWINGDESCRIPTIONS.Text = (string)L["StandardOrder::DRAWINGDESCRIPTIONS"];
            ItemForDRAWINGTYPE.Text = (string)L["StandardOrder::DRAWINGTYPE"];
            ItemForGROUP.Text = (string)L["StandardOrder::GROUP"];
            ItemForHEIGHT.Text = (string)L["StandardOrder::HEIGHT"];
            ItemForItemCode.Text = (string)L["StandardOrder::ItemCode"];
            ItemForMODELS.Text = (string)L["StandardOrder::MODELS"];
            ItemForNUMBERCATEGORY.Text = (string)L["StandardOrder::NUMBERCATEGORY"];
            ItemForPAINTTYPE.Text = (string)L["StandardOrder::PAINTTYPE"];
            ItemForPARTSNAME.Text = (string)L["StandardOrder::PARTSNAME"];
            ItemForPARTSTYPE.Text = (string)L["StandardOrder::PARTSTYPE"];
            ItemForPRODUCTSCATEGORY.Text = (string)L["StandardOrder::PRODUCTSCATEGORY"];
            ItemForPRODUCTSTYPE.Text = (string)L["StandardOrder::PRODUCTSTYPE"];
            ItemForPROPERTIES.Text = (string)L["StandardOrder::PROPERTIES"];
            ItemForQTY.Text = (string)L["StandardOrder::QTY"];
            ItemForScheme.Text = (string)L["StandardOrder::Scheme"];
            ItemForSIZE.Text = (string)L["StandardOrder::SIZE"];
            ItemForSTRUCTURE.Text = (string)L["StandardOrder::STRUCTURE"];
            ItemForUOM.Text = (string)L["StandardOrder::UOM"];
            ItemForWIDTH.Text = (string)L["StandardOrder::WIDTH"];
            ItemForWOODTYPE.Text = (string)L["StandardOrder::WOODTYPE"];
            ItemForITEMPRODUCTS.Text = (string)L["StandardOrder::ITEMPRODUCTS"];

            //按钮
            Save.Text = (string)L["AbpUi::Save"];
            // Without these two lines the buttons would keep the designer texts "simpleButton1"
            // and "simpleButton2".
            Close.Text = (string)L["AbpUi::Close"];

        }

        #endregion

        #region 关闭/保存
        private void Close_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and hands Cancel
            // back to the caller.
            this.DialogResult = DialogResult.Cancel;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Returns OK and closes the dialog; nothing is sent to a service here, so any saving
            // of the bound record is left to the caller.
            DialogResult = DialogResult.OK;
        }

        #endregion

    }
}
