/*
 * Edits one Excel template column mapping in a modal dialog. The caller passes the selectable
 * fields and an optional existing mapping to InitData. Picking a field in the lookup splits its
 * key at the dot into the read-only entity and property boxes, through RefreshValue. On OK,
 * Save_Click checks the input and writes the result into _item, which the caller reads once
 * DialogResult is OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Controls
{
    /// <summary>
    /// 导入Excel 对应的属性
    /// </summary>
    public partial class IXExcelTemplateSettingItemEditDlg : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Filled only by Save_Click. It is a separate instance from the mapping passed to
        /// InitData, which is never changed here.
        /// </summary>
        public IXExcelTemplateDetailView _item = new IXExcelTemplateDetailView();
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// 导入Excel 对应的属性
        /// </summary>
        public IXExcelTemplateSettingItemEditDlg(ILocalizationConfiguration l)
        {
            // L is assigned first and the designer controls are created next, because
            // InitLocalization uses both.
            L = l;
            InitializeComponent();
            InitLocalization();
        }

        public void InitLocalization()
        {
            this.SetFormControlsStyle("", L, "BasicSetup", "IXExcelTemplateSettingView");
            lbl_Search.Text = L["iShare::Search"];
            lci_EntityName.Text = L["BasicSetup::IXExcelTemplateSettingView:EntityName"];
            lci_PropertyName.Text = L["BasicSetup::IXExcelTemplateSettingView:PropertyName"];
            lci_DefaultValue.Text = L["BasicSetup::IXExcelTemplateSettingView:DefaultValue"];
            lci_ShowIndex.Text = L["BasicSetup::IXExcelTemplateSettingView:ShowIndex"];
            Save.Text = L["iShare::Permission:Save"];
            Close.Text = L["iShare::Permission:Cancel"];
        }

        public void InitData(List<object> items, IXExcelTemplateDetailView item)
        {
            lue_SelItem.Properties.DataSource = items;
            lue_SelItem.Properties.DisplayMember = "Caption";
            // The lookup values are the items' Key members, which RefreshValue splits at the dot
            // to fill the entity and property boxes.
            lue_SelItem.Properties.ValueMember = "Key";
            
            if (item != null)
            {
                this.Text = L["iShare::Create"];
                // Setting EditValue raises EditValueChanged, so the entity and property boxes are
                // filled from this key. The lookup is locked for required mappings, and Save_Click
                // turns that locked state back into IsRequired.
                lue_SelItem.EditValue = $"{item.EntityName}.{item.PropertyName}";
                lue_SelItem.Enabled = !item.IsRequired;
                txt_DefaultValue.Text = item.DefaultValue;
                txt_ShowIndex.Text = item.ShowIndex.ToString();
            }
            else
            {
                // "." splits into two empty parts, so RefreshValue also clears both boxes.
                lue_SelItem.EditValue = ".";
                txt_EntityName.Text = "";
                txt_PropertyName.Text = "";
                txt_DefaultValue.Text = "";
                txt_ShowIndex.Text = "0";
                this.Text = L["iShare::Editor"];
            }
        }
        /// <summary>
        /// 值修改
        /// [Caption,EntityName,PropertyName,IsRequired,DefaultValue,ShowIndex,Value]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lue_SelItem_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection becomes an empty string, which splits into one part and leaves the
            // boxes unchanged.
            var key = lue_SelItem.EditValue?.ToString() ?? string.Empty;
            RefreshValue(key);
        }

        private void RefreshValue(string key)
        {
            // "Order.Code" gives [Order, Code]. A key without a dot gives one part and changes
            // nothing, and any parts after the second are ignored.
            var values = key.Split(".");
            if (values.Length > 1)
            {
                txt_EntityName.Text = values[0];
                txt_PropertyName.Text = values[1];
            }
        }
        /// <summary>
        /// Save 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lue_SelItem.Text))
            {
                XtraMessageBox.Show(L["BasicSetup::IXExcelTemplateSettingView:PropertyNameIsEmpty"]);
                return;
            }
            // A failed parse leaves 0, so empty or non-numeric text counts as 0. For example, "12"
            // passes, "1000" is rejected, and 0 passes only when there is a default value.
            int.TryParse(txt_ShowIndex.Text, out int showIndex);
            if (showIndex >= 1000)
            {
                XtraMessageBox.Show(L["BasicSetup::IXExcelTemplateSettingView:ShowIndexOverRange"]);
                return;
            }
            if (showIndex == 0 && string.IsNullOrEmpty(txt_DefaultValue.Text))
            {
                XtraMessageBox.Show(L["BasicSetup::IXExcelTemplateSettingView:ShowOrDefault"]);
                return;
            }
            _item.Caption= lue_SelItem.Text;
            _item.EntityName = txt_EntityName.Text;
            _item.PropertyName = txt_PropertyName.Text;
            _item.IsRequired = !lue_SelItem.Enabled;
            _item.DefaultValue = txt_DefaultValue.Text;
            _item.ShowIndex = showIndex;
            // Setting DialogResult to OK closes a modally shown dialog and tells the caller that
            // _item is filled.
            DialogResult = DialogResult.OK;
        }

        private void Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
