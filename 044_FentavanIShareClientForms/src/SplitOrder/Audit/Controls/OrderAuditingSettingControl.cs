/*
 * Edits audit page settings. The left grid lists the pages, the vertical grid on the right shows
 * the detail columns of the focused page, and oagExample below previews that page using generated
 * sample order data. Bind must run before any handler, because it stores the app services and
 * mapper the handlers call; it also checks the license, fills the data-binding lookup, loads the
 * page list and shows or hides buttons by policy. Cell edits in either grid are sent to the server
 * at once. Focusing another page reloads its detail columns, which in turn re-runs the preview.
 * Saving copies the preview's layout string into the focused page.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using AutoBogus;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.OrderAuditingSettingDetails;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls
{
    public partial class OrderAuditingSettingControl : DevExpress.XtraEditors.XtraUserControl
    {

        private IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        private IOrderAuditingSettingDetailsAppService _orderAuditingSettingDetailsAppService;
        private DogLicenseManager _dogLicenseManager;

        private IObjectMapper _objectMapper;
        private ILocalizationConfiguration L;

        private IApplicationConfigurationProvider _applicationConfigurationProvider;

        private IItemDetailTransformsAppService _itemDetailTransformsAppService;
        /// <summary>
        /// Caches one generated sample per audit order type, with a null type stored under "". Each
        /// type is generated only once and then reused by every later preview of a page with that
        /// type.
        /// </summary>
        Dictionary<string, List<OrderItemWithNavigationPropertiesDto>> _exampleSource = new Dictionary<string, List<OrderItemWithNavigationPropertiesDto>>();

        /// <summary>
        /// An async void method, so callers cannot await it; the handlers rely on the fields set at
        /// its start. Any exception thrown after an await is raised on the UI context instead of
        /// returning to the caller.
        /// </summary>
        public async void Bind(IOrderAuditingSettingsAppService orderAuditingSettingsAppService, IOrderAuditingSettingDetailsAppService orderAuditingSettingDetailsAppService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider, DogLicenseManager dogLicenseManager, IItemDetailTransformsAppService itemDetailTransformsAppService)
        {
            _dogLicenseManager = dogLicenseManager;
            _applicationConfigurationProvider = applicationConfigurationProvider;

            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;

            _orderAuditingSettingDetailsAppService = orderAuditingSettingDetailsAppService;
            _objectMapper = objectMapper;
            L = l;
            // The license check is awaited before any data is loaded or any button state is set.
            await _dogLicenseManager.CheckLicenseAsync();
            // Reads L, so it has to run after L is assigned above.
            BindTreeDataBind();
            await OrderAuditingSettingDataBind();

            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            oagExample.Bind(l, _itemDetailTransformsAppService, false, AuditOrders.OperMode.ReadOnlyMode);
            btnNewPage.InitImageAndLanguage("SplitOrder::NewPage", L);
            // Each button is shown only when its policy is granted; BarItemVisibility.Never
            // removes it from the ribbon entirely.
            btnNewPage.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderAuditingSettings.Creatnewpage") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelPage.InitImageAndLanguage("SplitOrder::DelPage", L);
            btnDelPage.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderAuditingSettings.Deletepage") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            btnCopyPage.InitImageAndLanguage("SplitOrder::CopyPage", L);
            btnCopyPage.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderAuditingSettings.CopyPage") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;


            btnAddColumn.InitImageAndLanguage("SplitOrder::NewCol", L);
            btnAddColumn.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderAuditingSettings.Creatnewcolumn") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelColumn.InitImageAndLanguage("SplitOrder::DelCol", L);
            btnDelColumn.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderAuditingSettings.Deletecolumn") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnPreview.InitImageAndLanguage("SplitOrder::Preview&Adjust", L);
            btnPreview.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderAuditingSettings.Viewandadjustment") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;


            // Index 0 is AuditingName and index 1 is AuditOrderType, following the column order in
            // the designer's AddRange; reordering the columns there would put these captions on
            // the wrong columns.
            gvOAS.Columns[0].Caption = L["SplitOrder::AuditName"];
            gvOAS.Columns[1].Caption = L["SplitOrder::AuditOrderType"];

            // Indexes 0 to 2 follow the designer's row order: rowDataIndex, rowIsReadOnly,
            // rowAlias.
            vdgOrderAuditingSetting.Rows[0].Properties.Caption = L["SplitOrder::DataBind"];
            vdgOrderAuditingSetting.Rows[1].Properties.Caption = L["SplitOrder::Read-only"];
            vdgOrderAuditingSetting.Rows[2].Properties.Caption = L["SplitOrder::FieldAlias"];

            vdgOrderAuditingSetting.ForeColor = System.Drawing.ColorTranslator.FromHtml("#66758D");
            vdgOrderAuditingSetting.BackColor = System.Drawing.ColorTranslator.FromHtml("#001941");
            vdgOrderAuditingSetting.Height = 25;

            btnSave.InitImageAndLanguage("SplitOrder::SaveLayout", L);
            // Unlike the other buttons, Save stays visible and is only disabled when its policy is
            // not granted.
            btnSave.Enabled = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderAuditingSettings.Savelayout");

            // The first item maps the empty value to empty text, so pages with no type show blank.
            // "RemedyOrder" is the value stored on the page, and the second argument is its
            // display text.
            _auditOrderTypeList.Add(new ListItem("", ""));
            _auditOrderTypeList.Add(new ListItem("RemedyOrder", L["SplitOrder::RemedyOrder"]));
            cbb_AuditOrderType.Items.Clear();
            // The combo holds the stored values only; the two display-text handlers attached below
            // turn each value into its text.
            cbb_AuditOrderType.Items.AddRange(_auditOrderTypeList.Select(x => x.Value).ToList());

            cbb_AuditOrderType.CustomDisplayText += AuditOrderType_CustomDisplayText;
            cbb_AuditOrderType.CustomItemDisplayText += AuditOrderType_CustomItemDisplayText;
            _dogLicenseManager.DisplayLicenseMessage(false);
            gvOAS.LoadLayoutString("");
        }

        /// <summary>
        /// Builds the options for the data-binding lookup from the public properties of six DTO
        /// types. Each property path is the type's prefix plus the property name; for example, a
        /// property Name on OrderDto becomes "Order.Name". A path is kept only when
        /// L["SplitOrder::Audit:Order.Name"] is not blank, so a property with no such entry is not
        /// offered.
        /// </summary>
        private void BindTreeDataBind()
        {
            // Item1 is the display text (DisplayMember) and Item2 is the path stored into
            // DataIndex (ValueMember). Item3 repeats the path.
            List<Tuple<string, string, string>> source = new List<Tuple<string, string, string>>();

            foreach (PropertyInfo prop in typeof(OrderDto).GetProperties())
            {
                var orderProp = "Order." + prop.Name;
                if (!String.IsNullOrWhiteSpace(L["SplitOrder::Audit:" + orderProp]))
                {
                    source.Add(new Tuple<string, string, string>(L["SplitOrder::Audit:" + orderProp], orderProp, orderProp));
                }
            }
            foreach (PropertyInfo prop in typeof(OrderItemDto).GetProperties())
            {
                var itemProp = "OrderItem." + prop.Name;
                if (!String.IsNullOrWhiteSpace(L["SplitOrder::Audit:" + itemProp]))
                {
                    source.Add(new Tuple<string, string, string>(L["SplitOrder::Audit:" + itemProp], itemProp, itemProp));
                }
            }
            foreach (PropertyInfo prop in typeof(Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto).GetProperties())
            {
                var itemDetailProp = "OrderItemDetail." + prop.Name;
                if (!String.IsNullOrWhiteSpace(L["SplitOrder::Audit:" + itemDetailProp]))
                {
                    source.Add(new Tuple<string, string, string>(L["SplitOrder::Audit:" + itemDetailProp], itemDetailProp, itemDetailProp));
                }
            }
            foreach (PropertyInfo prop in typeof(Fentavan.SplitOrder.ItemDetailEdges.ItemDetailEdgeDto).GetProperties())
            {
                var edgeProp = "ItemDetailEdge." + prop.Name;
                if (!String.IsNullOrWhiteSpace(L["SplitOrder::Audit:" + edgeProp]))
                {
                    source.Add(new Tuple<string, string, string>(L["SplitOrder::Audit:" + edgeProp], edgeProp, edgeProp));
                }
            }

            foreach (PropertyInfo prop in typeof(Fentavan.SplitOrder.ItemDetailInformations.ItemDetailInformationDto).GetProperties())
            {
                var edgeProp = "ItemDetailInformation." + prop.Name;
                if (!String.IsNullOrWhiteSpace(L["SplitOrder::Audit:" + edgeProp]))
                {
                    source.Add(new Tuple<string, string, string>(L["SplitOrder::Audit:" + edgeProp], edgeProp, edgeProp));
                }
            }

            foreach (PropertyInfo prop in typeof(Fentavan.SplitOrder.Assemblies.AssemblyDto).GetProperties())
            {
                var edgeProp = "Assembly." + prop.Name;
                if (!String.IsNullOrWhiteSpace(L["SplitOrder::Audit:" + edgeProp]))
                {
                    source.Add(new Tuple<string, string, string>(L["SplitOrder::Audit:" + edgeProp], edgeProp, edgeProp));
                }
            }

            // PopulateViewColumns creates one popup column per tuple member; the next line hides
            // the second of those columns.
            sluDataBind.DataSource = source;
            sluDataBind.PopulateViewColumns();
            sluDataBind.PopupView.Columns[1].Visible = false;
        }

        public OrderAuditingSettingControl()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Every new page gets the fixed name "New Page". Only the page list is reloaded here; the
        /// detail grid is not.
        /// </summary>
        private async void btnNewPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _orderAuditingSettingsAppService.CreateAsync(new OrderAuditingSettingCreateDto() { AuditingName = "New Page" });
            await OrderAuditingSettingDataBind();
        }

        /// <summary>
        /// Deletes the focused page. It removes each detail column of the page first, one awaited
        /// call at a time, and then the page itself. If one of these calls throws, the remaining
        /// details and the page are left in place.
        /// </summary>
        private async void btnDelPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var setting = gvOAS.GetFocusedRow() as OrderAuditingSettingDto;
            if (setting == null) return;

            var settingDetailList = (await _orderAuditingSettingDetailsAppService.GetListAsync(new GetOrderAuditingSettingDetailsInput() { OrderAuditingSettingId = setting.Id })).Items;
            var settingdeatilIDs = settingDetailList.Select(s => s.OrderAuditingSettingDetail.Id);
            foreach (var settingID in settingdeatilIDs)
            {
                await _orderAuditingSettingDetailsAppService.DeleteAsync(settingID);
            }


            await _orderAuditingSettingsAppService.DeleteAsync(setting.Id);

            // The page list is reloaded first, so the detail reload then reads the row that is
            // focused after the deletion.
            await OrderAuditingSettingDataBind();
            await OrderAuditingSettingDetailDataBind();
        }

        /// <summary>
        /// Replaces the whole page list with the server's current list.
        /// </summary>
        private async Task OrderAuditingSettingDataBind()
        {
            dgOrderAuditingSetting.DataSource = (await _orderAuditingSettingsAppService.GetListAsync(new GetOrderAuditingSettingsInput(),false)).Items;
        }

        /// <summary>
        /// Loads the detail columns of the focused page into the vertical grid. With no page
        /// focused, it clears the grid and stops before the preview.
        /// </summary>
        private async Task OrderAuditingSettingDetailDataBind()
        {
            var orderAuditingSettingDto = gvOAS.GetRow(gvOAS.FocusedRowHandle) as OrderAuditingSettingDto;
            if (orderAuditingSettingDto == null)
            {
                vdgOrderAuditingSetting.DataSource = null;
                return;
            }
            var list = await _orderAuditingSettingDetailsAppService.GetListAsync(new GetOrderAuditingSettingDetailsInput() { OrderAuditingSettingId = orderAuditingSettingDto.Id }); ;
            // Each list item wraps its detail DTO, so only the inner OrderAuditingSettingDetail is
            // kept. The result is a List of OrderAuditingSettingDetailDto, which
            // btnPreview_ItemClick casts back.
            vdgOrderAuditingSetting.DataSource = list.Items.Select(s => s.OrderAuditingSettingDetail).ToList();

            // Re-runs the preview so it matches the detail list just loaded.
            btnPreview.PerformClick();
        }

        private async void gvOAS_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await OrderAuditingSettingDetailDataBind();
        }

        /// <summary>
        /// Maps the whole edited row to an update DTO and saves it as soon as a cell changes. The
        /// list is not reloaded afterwards.
        /// </summary>
        private async void gvOAS_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var orderAuditingSettingDto = gvOAS.GetRow(e.RowHandle) as OrderAuditingSettingDto;
            if (orderAuditingSettingDto == null) return;

            await _orderAuditingSettingsAppService.UpdateAsync(orderAuditingSettingDto.Id, _objectMapper.Map<OrderAuditingSettingDto, OrderAuditingSettingUpdateDto>(orderAuditingSettingDto));
        }

        /// <summary>
        /// Creates an empty detail column for the focused page. The reload that follows also
        /// refreshes the preview.
        /// </summary>
        private async void btnAddColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var orderAuditingSettingDto = gvOAS.GetRow(gvOAS.FocusedRowHandle) as OrderAuditingSettingDto;
            if (orderAuditingSettingDto == null) return;

            await _orderAuditingSettingDetailsAppService.CreateAsync(new OrderAuditingSettingDetailCreateDto() { OrderAuditingSettingId = orderAuditingSettingDto.Id });
            await OrderAuditingSettingDetailDataBind();
        }

        /// <summary>
        /// Needs both a focused page and a focused detail record; if either is missing, nothing is
        /// deleted.
        /// </summary>
        private async void btnDelColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var orderAuditingSettingDto = gvOAS.GetRow(gvOAS.FocusedRowHandle) as OrderAuditingSettingDto;
            var orderAuditingSettingDetailDto = vdgOrderAuditingSetting.GetRecordObject(vdgOrderAuditingSetting.FocusedRecord) as OrderAuditingSettingDetailDto;
            if (orderAuditingSettingDto == null || orderAuditingSettingDetailDto == null)
                return;

            await _orderAuditingSettingDetailsAppService.DeleteAsync(orderAuditingSettingDetailDto.Id);
            await OrderAuditingSettingDetailDataBind();
        }

        /// <summary>
        /// Saves the edited detail record and reloads the details. The reload re-runs the preview,
        /// so an edit such as a new alias shows up in oagExample right away.
        /// </summary>
        private async void vdgOrderAuditingSetting_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var orderAuditingSettingDetailDto = vdgOrderAuditingSetting.GetRecordObject(e.RecordIndex) as OrderAuditingSettingDetailDto;
            if (orderAuditingSettingDetailDto == null) return;
            await _orderAuditingSettingDetailsAppService.UpdateAsync(orderAuditingSettingDetailDto.Id, _objectMapper.Map<OrderAuditingSettingDetailDto, OrderAuditingSettingDetailUpdateDto>(orderAuditingSettingDetailDto));
            await OrderAuditingSettingDetailDataBind();
        }

        /// <summary>
        /// Renders the focused page in oagExample, using the current detail list and a cached
        /// sample order.
        /// </summary>
        private void btnPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle covers the case of no focused data row, including an empty grid.
            if (gvOAS.FocusedRowHandle < 0) return;
            var orderAuditingSettingDto = gvOAS.GetRow(gvOAS.FocusedRowHandle) as OrderAuditingSettingDto;
            var dataSource = vdgOrderAuditingSetting.DataSource as List<OrderAuditingSettingDetailDto>;
            var orderType = orderAuditingSettingDto.AuditOrderType ?? "";

            // The first preview of a type generates one random
            // OrderItemWithNavigationPropertiesDto with AutoFaker. Later previews of the same type
            // reuse it, so the sample values stay stable between previews.
            if (!_exampleSource.ContainsKey(orderType))
            {
                _exampleSource.Add(orderType, new List<OrderItemWithNavigationPropertiesDto>() {
                       AutoFaker.Generate<OrderItemWithNavigationPropertiesDto>(builder =>
                        {
                            builder.WithRepeatCount(1);
                        }),
                        });


                // The sample's order is marked as a remedy order only for type "RemedyOrder". For
                // example, a page typed "" gets a sample with IsRemedyOrder false.
                var isRemedy = orderType == "RemedyOrder";
                foreach (var item in _exampleSource[orderType])
                {
                    item.Order.IsRemedyOrder = isRemedy;
                }

            }

            oagExample.InitData(orderAuditingSettingDto, dataSource, _exampleSource[orderType]);
        }

        /// <summary>
        /// Copies the preview's current layout string into the focused page, saves the page, and
        /// then shows a toast notification.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {

            var orderAuditingSettingDto = gvOAS.GetRow(gvOAS.FocusedRowHandle) as OrderAuditingSettingDto;
            if (orderAuditingSettingDto == null) return;
            orderAuditingSettingDto.Layout = oagExample.LayoutString;


            await _orderAuditingSettingsAppService.UpdateAsync(orderAuditingSettingDto.Id, _objectMapper.Map<OrderAuditingSettingDto, OrderAuditingSettingUpdateDto>(orderAuditingSettingDto));
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);


        }

        /// <summary>
        /// Posts the lookup choice to the vertical grid as soon as it changes. This raises
        /// CellValueChanged, and with it the save, without waiting for the cell to lose focus.
        /// </summary>
        private void sluDataBind_Modified(object sender, EventArgs e)
        {
            vdgOrderAuditingSetting.PostEditor();
        }

        /// <summary>
        /// Pairs each stored audit order type value with its display text. The list is filled in
        /// Bind and read by the three display-text handlers below; a value not in the list is
        /// displayed as null text.
        /// </summary>
        private List<ListItem> _auditOrderTypeList = new List<ListItem>();

        /// <summary>
        /// Shows the AuditOrderType column in the page grid by its text instead of its stored
        /// value.
        /// </summary>
        private void gvOAS_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "AuditOrderType")
            {
                var item = _auditOrderTypeList.Find(x => x.Value == e.Value?.ToString());
                e.DisplayText = item?.Text;
            }
        }

        /// <summary>
        /// Sets the combo editor's text from the stored value.
        /// </summary>
        private void AuditOrderType_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var item = _auditOrderTypeList.Find(x => x.Value == e.Value?.ToString());
            e.DisplayText = item?.Text;
        }

        /// <summary>
        /// Sets each dropdown entry's text from its stored value.
        /// </summary>
        private void AuditOrderType_CustomItemDisplayText(object sender, DevExpress.XtraEditors.CustomItemDisplayTextEventArgs e)
        {
            var item = _auditOrderTypeList.Find(x => x.Value == e.Value?.ToString());
            e.DisplayText = item?.Text;
        }

        /// <summary>
        /// Copies the focused page, including its server-side data, and then reloads both grids.
        /// </summary>
        private async void btnCopyPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The wait form opens before the focus check. The finally block closes it on every
                // path, including the early return when no page is focused and any failure during
                // the copy.
                splashScreenManager.ShowWaitForm();
                splashScreenManager.SetWaitFormCaption(L["SplitOrder::Copying"]);
                splashScreenManager.SetWaitFormDescription("");

                var setting = gvOAS.GetFocusedRow() as OrderAuditingSettingDto;
                if (setting == null) return;

                await _orderAuditingSettingsAppService.CopyAsync(setting.Id);

                await OrderAuditingSettingDataBind();
                await OrderAuditingSettingDetailDataBind();
            }
            finally
            {
                splashScreenManager.CloseWaitForm();
            }

        }

        /// <summary>
        /// The handler wired to btnSave in the designer. Like btnSave_Click, it saves the preview
        /// layout into the focused page, but it confirms with a message box.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var orderAuditingSettingDto = gvOAS.GetRow(gvOAS.FocusedRowHandle) as OrderAuditingSettingDto;
            if (orderAuditingSettingDto == null) return;
            orderAuditingSettingDto.Layout = oagExample.LayoutString;


            await _orderAuditingSettingsAppService.UpdateAsync(orderAuditingSettingDto.Id, _objectMapper.Map<OrderAuditingSettingDto, OrderAuditingSettingUpdateDto>(orderAuditingSettingDto));

            DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::SuccessfullySaved"]);
        }
    }
}
