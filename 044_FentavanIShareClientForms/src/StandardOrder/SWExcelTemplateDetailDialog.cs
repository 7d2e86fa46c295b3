/*
 * Edits one Excel template detail row. The caller passes lookup items and an optional existing row
 * to InitData; choosing an item fills the read-only entity and property boxes by splitting its
 * key; Save validates the inputs, copies them into _item and closes with OK. The caller reads
 * _item after an OK result, while Close returns Cancel and leaves _item untouched. Captions are
 * localized once, at construction.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fentavan.StandardOrder.SWExcelTemplates;
using Volo.Abp.ObjectMapping;
using Volo.Abp.DependencyInjection;

using System.Linq;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    public partial class SWExcelTemplateDetailDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Filled only by Save_Click after all checks pass, so callers should read it only when the
        /// dialog result is OK.
        /// </summary>
        public SWExcelTemplateDetailViewModel _item = new SWExcelTemplateDetailViewModel();
        public string Type = string.Empty;
        public readonly ISWExcelTemplatesAppService _sWExcelTemplatesAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;

        public SWExcelTemplateDetailDialog(ILocalizationConfiguration l,
            ISWExcelTemplatesAppService sWExcelTemplatesAppService,
            IObjectMapper objectMapper)
        {
            L = l;
            _sWExcelTemplatesAppService = sWExcelTemplatesAppService;
            _objectMapper = objectMapper;

            // Must run before InitData, which sets text on the designer-created controls.
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            this.SetFormControlsStyle(L["StandardOrder::SWExcelTemplates"]);

            lbl_Search.Text = L["iShare::Search"];
            ItemForDefaultValue.Text = L["StandardOrder::DefaultValue"];
            ItemForEntityName.Text = L["StandardOrder::EntityName"];
            ItemForIsRequired.Text = L["StandardOrder::IsRequired"];
            ItemForShowIndex.Text = L["StandardOrder::ShowIndex"];
            ItemForPropertyName.Text = L["StandardOrder::PropertyName"];

            // Captions are found by field name, so the Caption, EntityName and PropertyName
            // columns each need a matching StandardOrder:: localization key.
            var columns = textEdit1.Properties.Columns.ToList();
            columns.ForEach(c =>
            {
                c.Caption = L["StandardOrder::" + c.FieldName];
            });
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        /// <summary>
        /// Items must expose Caption and Key properties. Key is matched against EntityName + "." +
        /// PropertyName, so an existing row is preselected only if some item's Key has exactly that
        /// form.
        /// </summary>
        public void InitData(List<object> items, SWExcelTemplateDetailViewModel item)
        {

            textEdit1.Properties.DataSource = items;
            textEdit1.Properties.DisplayMember = "Caption";
            textEdit1.Properties.ValueMember = "Key";

            if (item != null)
            {
                this.Text = L["iShare::Create"];
                // Setting EditValue raises EditValueChanged, which fills the entity and property
                // boxes from the key.
                textEdit1.EditValue = item.EntityName + "." + item.PropertyName;
                IsRequiredCheckEdit.Checked = item.IsRequired;
                DefaultValueTextEdit.Text = item.DefaultValue;
                ShowIndexTextEdit.Text = item.ShowIndex.ToString();
            }
            else
            {
                // "." splits into two empty parts, so RefreshValue also blanks the entity and
                // property boxes.
                textEdit1.EditValue = ".";
                EntityNameTextEdit.Text = "";
                PropertyNameTextEdit.Text = "";
                DefaultValueTextEdit.Text = "";
                ShowIndexTextEdit.Text = "0";
                this.Text = L["iShare::Editor"];
            }
        }
        /// <summary>
        /// Example: "Order.Quantity" gives entity "Order" and property "Quantity". A key with no
        /// dot leaves both boxes unchanged, and anything after a second dot is ignored.
        /// </summary>
        private void RefreshValue(string key)
        {
            var keys = key.Split(".");

            if (keys.Length > 1)
            {
                EntityNameTextEdit.Text = keys[0];
                PropertyNameTextEdit.Text = keys[1];
            }
        }

        private void textEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            // EditValue is set before this can fire in InitData, and a cleared lookup is read
            // here as an empty key.
            var key = textEdit1.EditValue?.ToString() ?? string.Empty;
            RefreshValue(key);
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(textEdit1.Text))
            {
                XtraMessageBox.Show(L["BasicSetup::IXExcelTemplateSettingView:PropertyNameIsEmpty"]);
                return;
            }
            // Text that fails to parse leaves showIndex at 0, so it then falls to the
            // default-value check.
            int.TryParse(ShowIndexTextEdit.Text, out int showIndex);
            if(showIndex >= 1000)
            {
                XtraMessageBox.Show(L["BasicSetup::IXExcelTemplateSettingView:ShowIndexOverRange"]);
                return;
            }
            // A row with show index 0 is accepted only when it has a default value.
            if (showIndex == 0 && string.IsNullOrEmpty(DefaultValueTextEdit.Text))
            {
                XtraMessageBox.Show(L["BasicSetup::IXExcelTemplateSettingView:ShowOrDefault"]);
                return;
            }
            // Caption is taken from the lookup's display text, not from its key.
            _item.Caption = textEdit1.Text;
            _item.EntityName = EntityNameTextEdit.Text;
            _item.PropertyName = PropertyNameTextEdit.Text;
            _item.IsRequired = IsRequiredCheckEdit.Checked;
            _item.DefaultValue = DefaultValueTextEdit.Text;
            _item.ShowIndex = showIndex;
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void Close_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
