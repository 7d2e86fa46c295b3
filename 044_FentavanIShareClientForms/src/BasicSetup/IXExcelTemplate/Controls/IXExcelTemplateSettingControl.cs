/*
 * Edits one stored Excel import template. InitData copies the template's sheet index, start row,
 * active flag, remark and column mappings into the editors and into _details, which backs the
 * grid. Add, Edit and Delete change only _details. Template() writes the editors back into the
 * held template object and rebuilds the detail DTOs from _details; both Preview and Save go
 * through it. The template's OrderType picks both the DTO types offered for mapping and the import
 * service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.BasicSetup.IXExcelTemplateDetails;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EngineeringOrder.StandardOrderAssemblies;
using Fentavan.EngineeringOrder.StandardOrderItemDetailEdges;
using Fentavan.EngineeringOrder.StandardOrderItemDetailInformations;
using Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.ItemDetailMachineCams;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using Volo.Abp.ObjectMapping;
using OrderType = Fentavan.BasicSetup.IXExcelTemplates.OrderType;

namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Controls
{
    /// <summary>
    /// One order type's Excel import template (one tab of IXExcelTemplateSettingView): the sheet and first row
    /// read, whether it is in use, and which entity property each sheet column fills (added, edited and
    /// removed in IXExcelTemplateSettingItemEditDlg). Preview reads a workbook through the order type's import
    /// service and shows what the template takes from it; Save stores the template. A tab without a stored
    /// template (msDto null) has nothing to edit. The buttons follow the licence and the user's permissions.
    /// </summary>
    public partial class IXExcelTemplateSettingControl : XtraUserControl
    {
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// May be null or hold a null IXExcelTemplate. Every handler except Load reads
        /// _msDto.IXExcelTemplate without a check, which relies on InitData having disabled the
        /// control in that case.
        /// </summary>
        private readonly IXExcelTemplateMsDto _msDto;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IXExcelTemplateOrderService _iXExcelTemplateOrderService;
        private readonly IXExcelTemplateStandardOrderService _iXExcelTemplateStandardOrderService;
        private readonly IIXExcelTemplatesAppService _iIXExcelTemplatesAppService;
        /// <summary>
        /// The grid's data source and the working set of column mappings. Nothing reaches the
        /// server until Save sends what Template() builds from it.
        /// </summary>
        private readonly BindingList<IXExcelTemplateDetailView> _details = new BindingList<IXExcelTemplateDetailView>();

        public IXExcelTemplateSettingControl(ILocalizationConfiguration l, IXExcelTemplateMsDto msDto, IObjectMapper objectMapper, DogLicenseManager dogLicenseManager,
            IPageConfigurationAppService pageConfigurationAppService, IXExcelTemplateOrderService iXExcelTemplateOrderService,
            IXExcelTemplateStandardOrderService iXExcelTemplateStandardOrderService, IIXExcelTemplatesAppService iIXExcelTemplatesAppService,
            IAddDynamicButtonService addDynamicButtonService)
        {
            L = l;
            _msDto = msDto;
            _dogLicenseManager = dogLicenseManager;
            _iXExcelTemplateOrderService = iXExcelTemplateOrderService;
            _iXExcelTemplateStandardOrderService = iXExcelTemplateStandardOrderService;
            _iIXExcelTemplatesAppService = iIXExcelTemplatesAppService;
            // InitializeComponent must run first, since InitData sets captions and values on the
            // controls it creates.
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            btnAdd.Text = L["iShare::Permission:Create"];
            btnEdit.Text = L["iShare::Permission:Edit"];
            btnDelete.Text = L["iShare::Permission:Delete"];
            btnPreview.Text = L["iShare::Permission:Preview"];
            btnSave.Text = L["iShare::Permission:Save"];
            ItemForSheetIndex.Text = L["BasicSetup::IXExcelTemplateSettingView:SheetIndex"];
            ItemForStartRow.Text = L["BasicSetup::IXExcelTemplateSettingView:StartRow"];
            ItemForIsActive.Text = L["BasicSetup::IXExcelTemplateSettingView:IsActive"];
            ItemForRemark.Text = L["BasicSetup::IXExcelTemplateSettingView:Remark"];
            gridControl.DataSource = _details;
            // Captions come from localization keys built from each column's field name, so a new
            // view property needs a matching key. The three id columns stay hidden.
            foreach (var column in gridView.Columns.ToList())
            {
                column.Caption = L["BasicSetup::IXExcelTemplateSettingView:" + column.FieldName];
                column.Visible = column.FieldName != nameof(IXExcelTemplateDetailView.Id) && column.FieldName != nameof(IXExcelTemplateDetailView.TenantId) && column.FieldName != nameof(IXExcelTemplateDetailView.IXExcelTemplateId);
            }
            // Without a template the whole control is disabled, so its buttons cannot reach the
            // handlers that dereference the template. The grid stays bound to an empty list.
            if (_msDto?.IXExcelTemplate == null)
            {
                Enabled = false;
                return;
            }
            SheetIndexSpinEdit.EditValue = _msDto.IXExcelTemplate.SheetIndex;
            StartRowSpinEdit.EditValue = _msDto.IXExcelTemplate.StartRow;
            IsActiveCheckEdit.Checked = _msDto.IXExcelTemplate.IsActive;
            RemarkTextEdit.Text = _msDto.IXExcelTemplate.Remark;
            // A null detail list counts as empty, and rows are added in ShowIndex order. A detail
            // without a template id takes the template's own id. The caption key has the same
            // "SplitOrder::Audit:Entity.Property" form as in Items(), so the grid and the edit
            // dialog show the same text.
            foreach (var item in (_msDto.IXExcelTemplateDetails ?? new List<IXExcelTemplateDetailDto>()).OrderBy(d => d.ShowIndex))
            {
                _details.Add(new IXExcelTemplateDetailView
                {
                    Id = item.Id,
                    Caption = L["SplitOrder::Audit:" + item.EntityName + "." + item.PropertyName],
                    EntityName = item.EntityName,
                    PropertyName = item.PropertyName,
                    IsRequired = item.IsRequired,
                    DefaultValue = item.DefaultValue,
                    ShowIndex = item.ShowIndex,
                    IXExcelTemplateId = item.IXExcelTemplateId ?? _msDto.IXExcelTemplate.Id,
                });
            }
        }

        private async void IXExcelTemplateSettingControl_Load(object sender, EventArgs e)
        {
            // Each button is shown only when its BasicSetup.IXExcelTemplates policy is granted,
            // and Save follows the Edit policy. The checks are awaited one after another, so the
            // buttons settle in turn after load.
            foreach (var button in new[] { (btnAdd, "Create"), (btnEdit, "Edit"), (btnDelete, "Delete"), (btnPreview, "Preview"), (btnSave, "Edit") })
            {
                button.Item1.Visible = await _dogLicenseManager.IsGrantedPolicyAsync("BasicSetup.IXExcelTemplates." + button.Item2);
            }
        }

        /// <summary>
        /// The entity properties this order type's import fills, as the edit dialog lists them (Key
        /// "Entity.Property"): the order, its items, parts, edges, informations, assemblies and machine data.
        /// </summary>
        private List<object> Items()
        {
            // Sales orders map to the SplitOrder create DTOs and every other order type to the
            // standard-order ones. Both sets use the same seven entity keys.
            var types = _msDto.IXExcelTemplate.OrderType == OrderType.SalesOrder
                ? new Dictionary<string, Type>
                {
                    { "Order", typeof(OrderCreateDto) }, { "OrderItem", typeof(OrderItemCreateDto) }, { "OrderItemDetail", typeof(OrderItemDetailCreateDto) },
                    { "ItemDetailEdge", typeof(ItemDetailEdgeCreateDto) }, { "ItemDetailInformation", typeof(ItemDetailInformationCreateDto) },
                    { "Assembly", typeof(AssemblyCreateDto) }, { "ItemDetailMachineCam", typeof(ItemDetailMachineCamCreateDto) },
                }
                : new Dictionary<string, Type>
                {
                    { "Order", typeof(StandardOrderCreateDto) }, { "OrderItem", typeof(StandardOrderItemCreateDto) }, { "OrderItemDetail", typeof(StandardOrderItemDetailCreateDto) },
                    { "ItemDetailEdge", typeof(StandardOrderItemDetailEdgeCreateDto) }, { "ItemDetailInformation", typeof(StandardOrderItemDetailInformationCreateDto) },
                    { "Assembly", typeof(StandardOrderAssemblieCreateDto) }, { "ItemDetailMachineCam", typeof(StandardOrderItemDetailMachineCamCreateDto) },
                };
            // Only value-type and string properties are offered, so collections and nested objects
            // cannot be mapped to a column. For example, a property X of the "OrderItem" type
            // becomes Key "OrderItem.X", with the caption found under
            // "SplitOrder::Audit:OrderItem.X".
            return types.SelectMany(t => t.Value.GetProperties()
                    .Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string))
                    .Select(p => (object)new { Key = t.Key + "." + p.Name, Caption = (string)L["SplitOrder::Audit:" + t.Key + "." + p.Name] }))
                .ToList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var dialog = new IXExcelTemplateSettingItemEditDlg(L))
            {
                // A null second argument opens the dialog on a new row. The list is rebuilt by
                // reflection on every open.
                dialog.InitData(Items(), null);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The dialog is given no template id, so the new row gets one here before it
                    // joins the grid.
                    dialog._item.IXExcelTemplateId = _msDto.IXExcelTemplate.Id;
                    _details.Add(dialog._item);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!(gridView.GetFocusedRow() is IXExcelTemplateDetailView row))
            {
                return;
            }
            using (var dialog = new IXExcelTemplateSettingItemEditDlg(L))
            {
                // The dialog edits a copy, so Cancel leaves the grid row untouched. On OK the
                // whole row is replaced at the same index.
                dialog._item = row.Copy();
                dialog.InitData(Items(), row);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    _details[_details.IndexOf(row)] = dialog._item;
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Required mappings cannot be deleted: for them the click does nothing and no
            // confirmation appears.
            if (gridView.GetFocusedRow() is IXExcelTemplateDetailView row && !row.IsRequired
                && XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _details.Remove(row);
            }
        }

        /// <summary>
        /// The template as the screen holds it (columns, sheet, first row).
        /// </summary>
        private IXExcelTemplateMsDto Template()
        {
            // The editors are written into the held template object itself, so a Preview also
            // leaves its values there even if Save is never clicked. An empty spin edit gives 0.
            var template = _msDto.IXExcelTemplate;
            template.SheetIndex = Convert.ToInt32(SheetIndexSpinEdit.EditValue ?? 0);
            template.StartRow = Convert.ToInt32(StartRowSpinEdit.EditValue ?? 0);
            template.IsActive = IsActiveCheckEdit.Checked;
            template.Remark = RemarkTextEdit.Text;
            // Details are rebuilt from the grid rows, keeping each row's Id and ShowIndex. Every
            // detail takes the template's Id, whatever the row's IXExcelTemplateId holds.
            return new IXExcelTemplateMsDto
            {
                IXExcelTemplate = template,
                IXExcelTemplateDetails = _details.Select(d => new IXExcelTemplateDetailDto(d.EntityName, d.PropertyName, d.IsRequired, d.DefaultValue, d.ShowIndex, template.Id) { Id = d.Id }).ToList(),
            };
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            using (var open = new OpenFileDialog { Filter = "Excel|*.xlsx;*.xls" })
            {
                if (open.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The template is built only after a file is chosen, from the editors' current
                // unsaved values, so a layout can be tried before it is saved.
                var template = Template();
                // Sales orders go to the order import service and every other order type to the
                // standard-order one, matching the DTO choice in Items().
                var table = template.IXExcelTemplate.OrderType == OrderType.SalesOrder
                    ? _iXExcelTemplateOrderService.ExcelToPreviewDt(template, open.FileName)
                    : _iXExcelTemplateStandardOrderService.ExcelToPreviewDt(template, open.FileName);
                using (var preview = new IXExcelTemplatePreviewDlg(L))
                {
                    preview.InitData(template.IXExcelTemplate.OrderType, table);
                    preview.ShowDialog();
                }
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Sends the template and all its mappings in one call. The success message shows only
            // after that call completes.
            await _iIXExcelTemplatesAppService.SaveMsAsync(Template());
            XtraMessageBox.Show(L["iShare::SavedSuccessfully"]);
        }
    }
}
