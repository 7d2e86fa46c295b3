/*
 * Holds a supplier edit form whose editors are bound to properties of whatever object
 * bindingSource_Supplier holds. The constructor stores its services, builds the designer controls,
 * then localizes every caption through L. Save commits pending edits, validates the layout's
 * editors and sets DialogResult to OK only on success, while the cancel button just closes.
 * Changing the invoice type relabels every item of that combo box from localization keys built
 * from the enum's integer values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Warehouse.Supplier;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.Supplier
{
    public partial class SupplierDialog : XtraForm, ITransientDependency
    {
        #region 公共变量

        /// <summary>
        /// Localization lookup by resource key; all captions and the invoice type item descriptions
        /// are read through it.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IObjectMapper _objectMapper;

        private ISupplierAppService _SupplierAppService;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="l"></param>
        /// <param name="objectMapper"></param>
        /// <param name="supplierAppService"></param>
        public SupplierDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, ISupplierAppService supplierAppService)
        {
            this.L = l;
            this._objectMapper = objectMapper;
            this._SupplierAppService = supplierAppService;
            this.InitializeComponent();

            // InitData writes Text on designer-created controls, so it must follow
            // InitializeComponent. It contains no await, so this unawaited call finishes before
            // the constructor returns.
            this.InitData();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 初始化数据
        /// </summary>
        public async Task InitData()
        {
            //LayoutControl 设置控件默认属性
            LayoutControlExtension.SetControlsStyle(this.Controls);

            //Form 设置控件默认属性
            this.SetFormControlsStyle(L["Warehouse::Permission:Suppliers"], L, "Warehouse", "Suppliers", true, false, false, true);

            //Save按钮-多语言
            Save.Text = L["iShare::Permission:Save"];

            //simpleButton2按钮-多语言
            simpleButton2.Text = L["iShare::Permission:Cancel"];

            #region 字段-多语言

            ItemForSupplierCode.Text = L["Warehouse::Suppliers:SupplierCode"];

            ItemForSupplierName.Text = L["Warehouse::Suppliers:SupplierName"];

            ItemForAddress.Text = L["Warehouse::Suppliers:Address"];

            ItemForCompanyFax.Text = L["Warehouse::Suppliers:CompanyFax"];

            ItemForCompanyTel.Text = L["Warehouse::Suppliers:CompanyTel"];

            ItemForContact.Text = L["Warehouse::Suppliers:Contact"];

            ItemForContactTel.Text = L["Warehouse::Suppliers:ContactTel"];

            ItemForInvoiceTaxRate.Text = L["Warehouse::Suppliers:InvoiceTaxRate"];

            ItemForInvoiceType.Text = L["Warehouse::Suppliers:InvoiceType"];

            ItemForIsEnable.Text = L["Warehouse::Suppliers:Code"];

            ItemForLegalRepresentative.Text = L["Warehouse::Suppliers:LegalRepresentative"];

            ItemForRemark.Text = L["Warehouse::Suppliers:Remark"];

            ItemForIsEnable.Text = L["Warehouse::Suppliers:IsEnable"];

            #endregion
        }

        #endregion

        #region 事件

        /// <summary>
        /// Close on a form shown with ShowDialog leaves its DialogResult as Cancel.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) => this.Close();

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pushes values still held in the editors into the bound object, so validation and
            // later reads see the last field edited.
            this.bindingSource_Supplier.EndEdit();

            // On failed validation DialogResult stays unset and the dialog remains open for
            // corrections; OK closes a dialog shown with ShowDialog.
            if (dataLayoutControl1.ValidationConrol())
                this.DialogResult = DialogResult.OK;
        }

        #endregion


        /// <summary>
        /// 发票类型处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InvoiceTypeImageComboBoxEdit_Properties_SelectedValueChanged(object sender, EventArgs e)
        {
            var imageComboEdit = (sender as ImageComboBoxEdit);

            foreach (ImageComboBoxItem item in imageComboEdit.Properties.Items)
            {
                // item.Value holds an InvoiceType member. Its name is parsed back to the enum and
                // cast to int, so a member with underlying value 2 gives key
                // "Warehouse::Enum:InvoiceType:2". Items keep their designer text until the first
                // selection change.
                int value = (int)Enum.Parse(typeof(InvoiceType), item.Value.ToString());
                item.Description = L[$"Warehouse::Enum:InvoiceType:{value}"];

            }
        }
    }
}
