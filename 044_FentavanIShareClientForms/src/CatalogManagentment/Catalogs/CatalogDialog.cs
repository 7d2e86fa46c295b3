/*
 * Shows a modal dialog for entering a catalog name, with an optional read-only row for the parent
 * level. The constructor takes localization, mapping and catalog services by injection, builds the
 * designer controls, then swaps in localized captions. Callers set LevelOfAffiliation, then call
 * Init before showing the dialog. The name edit is bound to CatalogName on the public
 * bindingSource1, and the two buttons only set DialogResult.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.Catalogs;
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;


namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class CatalogDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ICatalogsAppService _catalogsAppService;

        /// <summary>
        /// Read only by Init, so set it before Init is called.
        /// </summary>
        public  string LevelOfAffiliation { get; set; }

        public CatalogDialog(
           ILocalizationConfiguration l,
            IObjectMapper objectMapper, 
            ICatalogsAppService catalogsAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _catalogsAppService = catalogsAppService;
            // InitBind must come after InitializeComponent, because it writes captions onto layout
            // items and buttons created there.
            InitializeComponent();
            InitBind();
        }

        private void InitBind()
        {
            FormControlExtension.SetFormControlsStyle( this, string.Empty, L, "SplitOrder", string.Empty, true, false, false, true);

            layLevelOfAffiliation.Text = L[$"SplitOrder::Catalog:LevelOfAffiliation"];
            layLevelName.Text = L[$"SplitOrder::Catalog:LevelName"];

            Save.Text = L["SplitOrder::OMSAPP:Confirm"];
            btnCancel.Text = L["SplitOrder::OMSAPP:Cancel"];
     
        }

        public void Init()
        {
            // A null or empty level hides the row and returns early, leaving textEdit4 at whatever
            // it held before.
            if (string.IsNullOrEmpty(LevelOfAffiliation))
            {
                layLevelOfAffiliation.Visibility = LayoutVisibility.Never;             
                return;
              
            }
         
               layLevelOfAffiliation.Visibility = LayoutVisibility.Always;
            textEdit4.EditValue = LevelOfAffiliation;

        }


        private void Save_Click(object sender, EventArgs e)
        {
            // A null EditValue keeps the dialog open with no message, while any other value
            // returns OK.
            if (textEdit5.EditValue != null)
            {
                DialogResult=DialogResult.OK;
            }
           
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
