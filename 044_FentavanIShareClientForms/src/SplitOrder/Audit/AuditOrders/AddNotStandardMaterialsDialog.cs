/*
 * Lets a user pick a non-standard material from a grid, adjust its size, count, type and fifteen
 * info fields, attach drawing files, and save the result as a new order item detail under OrderId.
 * Construction sets localized captions and then loads the saved grid layout and the material-type
 * mapping table; the Load event fills the grid through Reload. Focusing a row copies that material
 * into the editors and drops any drawings still waiting to be saved. Upload sends files to the
 * file service at once and queues their ids for BindFileView to draw. Save builds one detail,
 * creates it, links the queued drawings to it, and records it so RowStyle can tint that row.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.Warehouse.BaseMateriel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fentavan.Warehouse.MappingMaterials;
using System.Diagnostics;
using DevExpress.XtraEditors;
using System.Reflection;
using Fentavan.SplitOrder.OrderItemDetailUploadPics;
using Volo.Abp.ObjectMapping;
using Fentavan.DataV.Files;
using Volo.FileManagement.Files;
using Fentavan.iShare.FileManagement.Files;
using System.IO;
using Volo.Abp.Content;
using DevExpress.XtraGrid.Views.Grid;
using Volo.Abp.Json;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    public partial class AddNotStandardMaterialsDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Order the saved detail is attached to; the caller must set it before Save is clicked,
        /// because btnSave_ItemClick copies it into OrderItemDetailDto.OrderId as is.
        /// </summary>
        public string OrderId { get; set; }

        PagedModel _page = new PagedModel();

        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;

        /// <summary>
        /// Public record of every detail this dialog has saved, appended after each successful
        /// create; gridView_RowStyle reads it to tint rows, and it is still readable after the
        /// dialog closes with OK.
        /// </summary>
        public List<OrderItemDetailDto> orderItemDetailDtos = new List<OrderItemDetailDto>();

        /// <summary>
        /// Localization lookup used for every caption; the part-type combo items and the Save
        /// comparison both go through it, so they must keep using the same keys.
        /// </summary>
        private ILocalizationConfiguration L;

        /// <summary>
        /// Grid layout loaded in InitBind and reapplied on every Reload; Layout replaces it with
        /// the saved value, and LayoutRestore sets it to null so later reloads pass a null layout
        /// string.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;

        private readonly IObjectMapper _objectMapper;

        private readonly IOrderItemDetailAppService _orderItemDetailAppService;

        private readonly IFileDescriptorAppService _fileDescriptorAppService;

        private readonly IOrderItemDetailUploadPicsAppService _orderItemDetailUploadPicsAppService;

        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;

        private readonly IMappingMaterialsAppService _mappingMaterialsAppService;

        private readonly IJsonSerializer _jsonSerializer;

        private List<BaseMaterielViewModel> baseMaterielViewModels = new List<BaseMaterielViewModel>();

        /// <summary>
        /// Drawings uploaded for the focused material but not yet tied to a saved detail;
        /// gridView_FocusedRowChanged and a successful Save both replace it with an empty list.
        /// </summary>
        List<OrderItemDetailUploadPicDto> orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto>();

        /// <summary>
        /// Material-type to field-name mapping, loaded asynchronously at the end of InitBind; until
        /// that load finishes the list is empty, so Save then sets no mapped property.
        /// </summary>
        List<MappingMaterialDto> MappingMaterialDtos = new List<MappingMaterialDto>();

        public AddNotStandardMaterialsDialog(ILocalizationConfiguration l,
            IBaseMaterielAppService baseMaterielAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IObjectMapper objectMapper, 
            IOrderItemDetailAppService orderItemDetailAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            IOrderItemDetailUploadPicsAppService orderItemDetailUploadPicsAppService,
            IJsonSerializer jsonSerializer,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            IMappingMaterialsAppService mappingMaterialsAppService
            )
        {
            _orderItemDetailAppService = orderItemDetailAppService;
            _objectMapper = objectMapper;
            _pageConfigurationAppService = pageConfigurationAppService;
            _baseMaterielAppService = baseMaterielAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _orderItemDetailUploadPicsAppService = orderItemDetailUploadPicsAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _mappingMaterialsAppService = mappingMaterialsAppService;
            _jsonSerializer = jsonSerializer;
            L = l;
            // InitializeComponent must run before InitBind, because InitBind writes captions into
            // controls that the designer code creates.
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// Runs as async void from the constructor, so the constructor returns at the first await;
        /// the captions and the combo items are set synchronously before that point, while the
        /// layout and mapping loads finish later on the UI context.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle(L["SplitOrder::AuditOrderDialog:NewInformation"], L, "SplitOrder");

            btnSave.InitImageAndLanguage("EngineeringOrder::Permission:Save", L);
            barCancel.InitImageAndLanguage("EngineeringOrder::Permission:Cancel", L);
            btnRefresh.InitImageAndLanguage("iShare::Permission:Reload", L);
            barLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            barLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            txtUpload.InitImageAndLanguage("SalesOrder::Permission:Upload", L);
            txtUpload.Text = L["SplitOrder::AuditOrderDialog:UploadDrawings"];
            ItemCode.Text = L["Warehouse::BaseMateriel:Code"];
            ItemName.Text = L["Warehouse::BaseMateriel:Name"];
            ItemMappingName.Text = L["Warehouse::BaseMateriel:MappingName"];
            ItemLength.Text = L["Warehouse::BaseMateriel:Length"];
            ItemWidth.Text = L["Warehouse::BaseMateriel:Width"];
            ItemThk.Text = L["Warehouse::BaseMateriel:Thk"];
            ItemCnt.Text = L["Warehouse::BaseMateriel:Cnt"];

            ItemInfo1.Text = L["Warehouse::BaseMateriel:Info1"];
            ItemInfo2.Text = L["Warehouse::BaseMateriel:Info2"];
            ItemInfo3.Text = L["Warehouse::BaseMateriel:Info3"];
            ItemInfo4.Text = L["Warehouse::BaseMateriel:Info4"];
            ItemInfo5.Text = L["Warehouse::BaseMateriel:Info5"];
            ItemInfo6.Text = L["Warehouse::BaseMateriel:Info6"];
            ItemInfo7.Text = L["Warehouse::BaseMateriel:Info7"];
            ItemInfo8.Text = L["Warehouse::BaseMateriel:Info8"];
            ItemInfo9.Text = L["Warehouse::BaseMateriel:Info9"];
            ItemInfo10.Text = L["Warehouse::BaseMateriel:Info10"];
            ItemInfo11.Text = L["Warehouse::BaseMateriel:Info11"];
            ItemInfo12.Text = L["Warehouse::BaseMateriel:Info12"];
            ItemInfo13.Text = L["Warehouse::BaseMateriel:Info13"];
            ItemInfo14.Text = L["Warehouse::BaseMateriel:Info14"];
            ItemInfo15.Text = L["Warehouse::BaseMateriel:Info15"];

            layoutControlGroup1.Text = L["Warehouse::MaterialInformation"];
            layoutControlGroup2.Text = L["SplitOrder::AuditOrderDialog:NewInformation"];
            layoutControlGroup3.Text = L["SplitOrder::AuditOrderDialog:UploadDrawings"];

            gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];


            // Each grid caption is looked up by field name, so the Code column is captioned from
            // "Warehouse::BaseMateriel:Code"; a column added with a new FieldName needs a matching
            // localization key.
            foreach (var column in gridView.Columns.ToList())
            {
                column.Caption = L["Warehouse::BaseMateriel:" + column.FieldName];
            }

            // The combo holds localized texts, not codes; btnSave_ItemClick chooses SysType by
            // comparing the selected text to these same three lookups, and anything other than
            // Hardware or Board falls into its last branch.
            txtType.Properties.Items.Add(L["SplitOrder::AuditOrderDialog:Hardware"]);
            txtType.Properties.Items.Add(L["SplitOrder::AuditOrderDialog:WorkPiece"]);
            txtType.Properties.Items.Add(L["SplitOrder::AuditOrderDialog:Board"]);
            txtType.SelectedItem = L["SplitOrder::AuditOrderDialog:Hardware"];

            // Loads under the same route key that Layout saves to and LayoutRestore deletes; the
            // null-conditional passes a null string when nothing is stored.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("AuditOrder.AuditOrderDialog.UploadDrawings");
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);

            // An empty input fetches the mapping list; only its Items are kept, and
            // btnSave_ItemClick searches them by MaterialType.
            var mapTablesResult = await _mappingMaterialsAppService.GetListAsync(
                new GetMappingMaterialsInput()
                );

            MappingMaterialDtos = mapTablesResult.Items.ToList();
        }


        private void NotStandardMaterialsDialog_Load(object sender, EventArgs e)
        {
            // Reload is async void, so the panel is cleared before the grid data arrives; the
            // grid's focused-row change can later clear the panel again.
            Reload();
            panel1.Controls.Clear();
        }

        private async void barLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the grid's current layout string under the shared route key and keeps the
            // returned DTO, so the next Reload reapplies the layout that was just saved.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "AuditOrder.AuditOrderDialog.UploadDrawings",
                Config = gridView.GetLayoutString()
            });


            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"],
                  L["iShare::Notification"]);
        }

        private async void barLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deleting the stored configuration is the restore action. The grid keeps its current
            // look.
            await _pageConfigurationAppService.DeletePageConfigAsync("AuditOrder.AuditOrderDialog.UploadDrawings");
            _pageConfigurationDto = null;


            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"],
                  L["iShare::Notification"]);
        }

        /// <summary>
        /// Refills the grid from the server. Every call (Refresh, any navigator button, form Load)
        /// sends the same query, so the navigator buttons give the same result set each time.
        /// </summary>
        private async void Reload()
        {
            var getBaseMaterielInput = new global::Fentavan.Warehouse.BaseMateriel.GetBaseMaterielInput
            {
                // Only leaf materials are requested, sorted by ItemCode descending; the list is
                // then narrowed on the client to one Status value.
                IsLeaf = true,
                Sorting = "ItemCode desc",
            };

            var baseMateriel = await _baseMaterielAppService.GetNotStandardMaterialsAsync(getBaseMaterielInput);
            baseMateriel = baseMateriel.Where(d => d.status == global::Fentavan.Warehouse.BaseMateriel.Status.专用).ToList();
            // Binding a new data source can move the focused row, which raises
            // gridView_FocusedRowChanged and refills or resets the editors.
            gridControl.DataSource = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(baseMateriel);

            // The layout is reapplied after binding so that saved column order and widths are
            // applied to the newly bound grid.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);

            gridView.DrawRowIndicator(45);
        }

        private void gridControl2_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            Reload();
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Builds one order item detail from the focused material plus the editor values and
        /// creates it on the server. The overlay is shown first and closed on each exit path: no
        /// row focused, no part type chosen, success, or exception.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var waitHandle1 = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);

            var baseMateriel = gridView.GetFocusedRow() as BaseMaterielViewModel;
            // With no focused material the handler only closes the overlay, and nothing is saved.
            if (baseMateriel != null)
            {
                try
                {
                    List<OrderItemDetailDto> orderItemDetails = new List<OrderItemDetailDto>();

                    OrderItemDetailDto orderItemDetail = new OrderItemDetailDto();
                    // The new detail reuses the material's Id; Code, Name and MappingName become
                    // Cpid, DetailName and IXMappingName. Cpid is what gridView_RowStyle later
                    // matches against.
                    orderItemDetail.Id = baseMateriel.Id;
                    orderItemDetail.OrderId = OrderId;
                    orderItemDetail.Cpid = baseMateriel.Code;
                    orderItemDetail.DetailName = baseMateriel.Name;
                    orderItemDetail.IXMappingName = baseMateriel.MappingName;
                    // Default type values; each branch below sets them again for the selected part
                    // type.
                    orderItemDetail.SysType = 8;
                    orderItemDetail.Discriminator = "MetalPartEntity";

                    // The mapping table stores a property name as a string, so the property on
                    // OrderItemDetailDto is found by reflection and given the material's
                    // MappingName. If MapField names no such property, GetProperty returns null,
                    // SetValue throws, and the catch shows the message.
                    Type mapType = orderItemDetail.GetType();
                    if (txtType.EditValue != null&& !string.IsNullOrEmpty(txtType.EditValue.ToString()))
                    {
                        // Hardware gives SysType 8 with MetalPartEntity, Board gives 3 with
                        // AssemblyEntity, and any other selection, such as WorkPiece, gives 7 with
                        // MetalPartEntity. Each branch reads the mapping row whose MaterialType
                        // equals the literal it names.
                        if (txtType.EditValue.ToString() == L["SplitOrder::AuditOrderDialog:Hardware"])
                        {
                            orderItemDetail.SysType = 8;
                            orderItemDetail.Discriminator = "MetalPartEntity";
                            var hardwareMap = MappingMaterialDtos.Where(w => w.MaterialType == "连接件").FirstOrDefault();
                            if(hardwareMap!=null && !string.IsNullOrEmpty(hardwareMap.MapField))
                            {
                                mapType.GetProperty(hardwareMap.MapField).SetValue(orderItemDetail,baseMateriel.MappingName);
                            }
                        }
                        else if (txtType.EditValue.ToString() == L["SplitOrder::AuditOrderDialog:Board"])
                        {
                            orderItemDetail.SysType = 3;
                            orderItemDetail.Discriminator = "AssemblyEntity";
                            var hardwareMap = MappingMaterialDtos.Where(w => w.MaterialType == "板材").FirstOrDefault();
                            if (hardwareMap != null&& !string.IsNullOrEmpty(hardwareMap.MapField))
                            {
                                mapType.GetProperty(hardwareMap.MapField).SetValue(orderItemDetail, baseMateriel.MappingName);
                            }

                        }
                        else
                        {
                            orderItemDetail.SysType = 7;
                            orderItemDetail.Discriminator = "MetalPartEntity";
                            var hardwareMap = MappingMaterialDtos.Where(w => w.MaterialType == "可延展外购部件").FirstOrDefault();
                            if (hardwareMap != null && !string.IsNullOrEmpty(hardwareMap.MapField))
                            {
                                mapType.GetProperty(hardwareMap.MapField).SetValue(orderItemDetail,baseMateriel.MappingName);
                            }
                        }
                    }
                    else
                    {
                        // An empty type stops the save before anything is sent; the overlay has to
                        // be closed here because the return skips the closing call further down.
                        XtraMessageBox.Show(L["SplitOrder::PleaseSelectPartType"]);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitHandle1);
                        return;
                    }



                    // The length editor feeds four fields. Fleng, Cleng and Rleng get the parsed
                    // value and Length gets the same value as non-nullable, so 600 in the editor
                    // sets all four to 600; an empty editor sets all four to 0.
                    if (txtLength.EditValue != null && !string.IsNullOrEmpty(txtLength.EditValue.ToString()))
                    {
                        // The spin editor's value is turned into text and parsed back as a float;
                        // a value that does not parse throws into the catch below.
                        orderItemDetail.Fleng = float.Parse(txtLength.EditValue.ToString());
                        orderItemDetail.Cleng = orderItemDetail.Fleng;
                        orderItemDetail.Rleng = orderItemDetail.Fleng;
                        orderItemDetail.Length = orderItemDetail.Fleng.Value;
                    }
                    else
                    {
                        orderItemDetail.Fleng = 0;
                        orderItemDetail.Cleng = 0;
                        orderItemDetail.Rleng = 0;
                        orderItemDetail.Length = 0;
                    }

                    // Width follows the same pattern as length: Fwidth, Cwidth and Rwidth take the
                    // parsed value, Width takes its non-nullable copy, and an empty editor gives 0
                    // in all four.
                    if (txtWidth.EditValue != null && !string.IsNullOrEmpty(txtWidth.EditValue.ToString()))
                    {
                        orderItemDetail.Fwidth = float.Parse(txtWidth.EditValue.ToString());
                        orderItemDetail.Cwidth = orderItemDetail.Fwidth;
                        orderItemDetail.Rwidth = orderItemDetail.Fwidth;
                        orderItemDetail.Width = orderItemDetail.Fwidth.Value;
                    }
                    else
                    {
                        orderItemDetail.Fwidth = 0;
                        orderItemDetail.Cwidth = 0;
                        orderItemDetail.Rwidth = 0;
                        orderItemDetail.Width = 0;
                    }
                    // For thickness, Thk is the parsed value and Fthk, Cthk and Rthk copy it; an
                    // empty editor zeroes all four.
                    if (txtThk.EditValue != null && !string.IsNullOrEmpty(txtThk.EditValue.ToString()))
                    {
                        orderItemDetail.Thk = float.Parse(txtThk.EditValue.ToString());
                        orderItemDetail.Fthk = orderItemDetail.Thk;
                        orderItemDetail.Cthk = orderItemDetail.Thk;
                        orderItemDetail.Rthk = orderItemDetail.Thk;
                    }
                    else
                    {
                        orderItemDetail.Thk = 0;
                        orderItemDetail.Fthk = 0;
                        orderItemDetail.Cthk = 0;
                        orderItemDetail.Rthk = 0;
                    }
                    // Count defaults to 1 when the editor is empty. A focused row always sets it
                    // to "1", and the designer sets a minimum of 1 on the spin editor.
                    if (txtCnt.EditValue != null && !string.IsNullOrEmpty(txtCnt.EditValue.ToString()))
                    {
                        orderItemDetail.Cnt = float.Parse(txtCnt.EditValue.ToString());
                    }
                    else
                    {
                        orderItemDetail.Cnt = 1;
                    }
                    // Area is length times width, so 600 by 400 gives 240000; thickness and count
                    // are not part of it.
                    orderItemDetail.AssemblyArea = orderItemDetail.Length * orderItemDetail.Width;
                    orderItemDetail.DetailType = 0;
                    // Each info field becomes an empty string when its editor is null, so the DTO
                    // never holds null for Info1 to Info15.
                    orderItemDetail.Info1 = txtInfo1.EditValue == null ? "" : txtInfo1.EditValue.ToString();
                    orderItemDetail.Info2 = txtInfo2.EditValue == null ? "" : txtInfo2.EditValue.ToString();
                    orderItemDetail.Info3 = txtInfo3.EditValue == null ? "" : txtInfo3.EditValue.ToString();
                    orderItemDetail.Info4 = txtInfo4.EditValue == null ? "" : txtInfo4.EditValue.ToString();
                    orderItemDetail.Info5 = txtInfo5.EditValue == null ? "" : txtInfo5.EditValue.ToString();
                    orderItemDetail.Info6 = txtInfo6.EditValue == null ? "" : txtInfo6.EditValue.ToString();
                    orderItemDetail.Info7 = txtInfo7.EditValue == null ? "" : txtInfo7.EditValue.ToString();
                    orderItemDetail.Info8 = txtInfo8.EditValue == null ? "" : txtInfo8.EditValue.ToString();
                    orderItemDetail.Info9 = txtInfo9.EditValue == null ? "" : txtInfo9.EditValue.ToString();
                    orderItemDetail.Info10 = txtInfo10.EditValue == null ? "" : txtInfo10.EditValue.ToString();
                    orderItemDetail.Info11 = txtInfo11.EditValue == null ? "" : txtInfo11.EditValue.ToString();
                    orderItemDetail.Info12 = txtInfo12.EditValue == null ? "" : txtInfo12.EditValue.ToString();
                    orderItemDetail.Info13 = txtInfo13.EditValue == null ? "" : txtInfo13.EditValue.ToString();
                    orderItemDetail.Info14 = txtInfo14.EditValue == null ? "" : txtInfo14.EditValue.ToString();
                    orderItemDetail.Info15 = txtInfo15.EditValue == null ? "" : txtInfo15.EditValue.ToString();

                    orderItemDetails.Add(orderItemDetail);

                    // The list always has one element here, so the check always passes; the create
                    // call takes a list input, which is why one detail is wrapped in a list.
                    if (orderItemDetails.Count() > 0)
                    {
                        var createOrderItemDetailsInput = new CreateOrderItemDetailsInput();
                        createOrderItemDetailsInput.OrderItemDetailDtos = orderItemDetails;

                        var orderItemDetailDtoResults = await _orderItemDetailAppService.CreateOrderItemDetailAsync(createOrderItemDetailsInput);

                        // Pending drawings are linked to the first returned detail: they take its
                        // OrderId, Cpid, DetailName and Id. They are created in one call and the
                        // queue is then emptied so the same files are not linked twice.
                        if (orderItemDetailUploadPicDtos.Count() > 0)
                        {
                            foreach (var pics in orderItemDetailUploadPicDtos)
                            {
                                pics.OrderId = orderItemDetailDtoResults.FirstOrDefault().OrderId;
                                pics.ItemCode = orderItemDetailDtoResults.FirstOrDefault().Cpid;
                                pics.ItemName = orderItemDetailDtoResults.FirstOrDefault().DetailName;
                                pics.OrderItemDetailId = orderItemDetailDtoResults.FirstOrDefault().Id;
                            }
                            var orderItemDetailUploadPicsInput = new CreateOrderItemDetailUploadPicsInput();
                            orderItemDetailUploadPicsInput.orderItemDetailUploadPicDtos = orderItemDetailUploadPicDtos;
                            await _orderItemDetailUploadPicsAppService.CreateOrderItemDetailUploadPicAsync(orderItemDetailUploadPicsInput);
                            orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto>();
                        }

                        // The locally built detail is recorded, not the server result; RowStyle
                        // matches on its Cpid, which is the material Code, when the grid next
                        // repaints.
                        orderItemDetailDtos.AddRange(orderItemDetails);
                    }

                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                  
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitHandle1);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitHandle1);
                }
            }
            else
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitHandle1);
            }
        }

        private void barCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting DialogResult on a modal form closes it; the caller gets OK and can read
            // orderItemDetailDtos for whatever was saved.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A new focused row drops any drawings queued for the previous one: both the list and the
        /// panel are cleared before the editors are refilled.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto>();
            panel1.Controls.Clear();

            var baseMateriel = gridView.GetFocusedRow() as BaseMaterielViewModel;
            if (baseMateriel != null)
            {

                txtBaseMaterielCode.EditValue = baseMateriel.Code;
                txtBaseMaterielName.EditValue = baseMateriel.Name;
                txtBaseMaterielMappingName.EditValue = baseMateriel.MappingName;
                txtLength.EditValue = baseMateriel.Length;
                txtWidth.EditValue = baseMateriel.Width;
                txtThk.EditValue = baseMateriel.Thk;
                // Count and type are reset to 1 and Hardware for each newly focused row, not
                // copied from the material; the editable fields start from the material's own
                // values.
                txtCnt.EditValue = "1";
                txtInfo1.EditValue = baseMateriel.Info1;
                txtInfo2.EditValue = baseMateriel.Info2;
                txtInfo3.EditValue = baseMateriel.Info3;
                txtInfo4.EditValue = baseMateriel.Info4;
                txtInfo5.EditValue = baseMateriel.Info5;
                txtInfo6.EditValue = baseMateriel.Info6;
                txtInfo7.EditValue = baseMateriel.Info7;
                txtInfo8.EditValue = baseMateriel.Info8;
                txtInfo9.EditValue = baseMateriel.Info9;
                txtInfo10.EditValue = baseMateriel.Info10;
                txtInfo11.EditValue = baseMateriel.Info11;
                txtInfo12.EditValue = baseMateriel.Info12;
                txtInfo13.EditValue = baseMateriel.Info13;
                txtInfo14.EditValue = baseMateriel.Info14;
                txtInfo15.EditValue = baseMateriel.Info15;
                txtType.EditValue = L["SplitOrder::AuditOrderDialog:Hardware"];
            }
            else
            {
                // With no focused row (for example an empty grid) the editors are cleared through
                // Reset.
                Reset();
            }
        }

        /// <summary>
        /// Clears every value editor but leaves txtType as it is, so a later save after Reset still
        /// passes the part-type check if a type was selected before.
        /// </summary>
        public void Reset()
        {
            txtBaseMaterielCode.EditValue = null;
            txtBaseMaterielName.EditValue = null;
            txtBaseMaterielMappingName.EditValue = null;
            txtLength.EditValue = null;
            txtWidth.EditValue = null;
            txtThk.EditValue = null;
            txtCnt.EditValue = null;
            txtInfo1.EditValue = null;
            txtInfo2.EditValue = null;
            txtInfo3.EditValue = null;
            txtInfo4.EditValue = null;
            txtInfo5.EditValue = null;
            txtInfo6.EditValue = null;
            txtInfo7.EditValue = null;
            txtInfo8.EditValue = null;
            txtInfo9.EditValue = null;
            txtInfo10.EditValue = null;
            txtInfo11.EditValue = null;
            txtInfo12.EditValue = null;
            txtInfo13.EditValue = null;
            txtInfo14.EditValue = null;
            txtInfo15.EditValue = null;
        }

        /// <summary>
        /// Needs a focused material. Every chosen file is uploaded to the file service right away;
        /// only its descriptor id and file name are queued until Save links them to a detail.
        /// </summary>
        private async void txtUpload_Click(object sender, EventArgs e)
        {
            var baseMateriel = gridView.GetFocusedRow() as BaseMaterielViewModel;
            if (baseMateriel != null)
            {
                OpenFileDialog of = new OpenFileDialog();
                of.Multiselect = true;
                if (of.ShowDialog() == DialogResult.OK)
                {
                    foreach (var fileName in of.FileNames)
                    {
                        FileInfo info = new FileInfo(fileName);
                        // Only the Name of this DTO is used below; the upload itself streams the
                        // file from disk.
                        FileUploadInputDto input = new FileUploadInputDto { Bytes = System.IO.File.ReadAllBytes(fileName), Name = System.IO.Path.GetFileName(fileName) };


                        {
                            // The MIME type is looked up from the file name's extension and sent
                            // with the stream.
                            var mimeType = System.Web.MimeMapping.GetMimeMapping(fileName);
                            var uploadFileName = input.Name;

                            // The upload happens here, before any Save; a file that is later
                            // deleted from the panel or never saved still exists in file storage.
                            FileDescriptorDto dict = await _fileDescriptorAppService.CreateAsync(
                            null,
                            new CreateFileInputWithStream
                                {
                                    File = new RemoteStreamContent(
                                    System.IO.File.OpenRead(fileName),
                                    uploadFileName,
                                    mimeType
                                ),
                                Name = uploadFileName
                            }
                            );

                            // Only a successful upload with a returned descriptor is queued; its
                            // Id is the key that the Delete, Open and Save As links carry.
                            if (dict != null)
                            {
                                var orderItemDetailUploadPicDto = new OrderItemDetailUploadPicDto();
                                orderItemDetailUploadPicDto.FileUploadId = dict.Id;
                                orderItemDetailUploadPicDto.DrawPic = info.Name;
                                orderItemDetailUploadPicDtos.Add(orderItemDetailUploadPicDto);                               
                            }
                        }
                    }

                    // Redraws the panel from the whole queue, so files from earlier uploads on the
                    // same row stay listed.
                    BindFileView(orderItemDetailUploadPicDtos);
                }
            }
        }

        /// <summary>
        /// Rebuilds panel1 from scratch with one 250 by 100 group box per queued file, two per row.
        /// An empty list returns without touching the panel.
        /// </summary>
        private void BindFileView(List<OrderItemDetailUploadPicDto> fileInfo)
        {
            if (fileInfo.Any())
            {
                panel1.Controls.Clear();
                int spaceTopPosition = 0;  //文件间距计数器，用于文件显示位置计算
                int idx = 0;  //文件间距计数器，用于文件显示位置计算
                int rowCount = 0;   //行计数器，用于文件显示位置计算
                int startPosition = 1;

                int count = 1;
                foreach (var item in fileInfo)
                {
                    startPosition = 1;
                    //初始坐标
                    int H = 8;

                    // Odd entries go in the left column at x 8, even ones in the right column at x
                    // 268. idx counts finished rows and rowCount counts started rows, so entries 1
                    // and 2 sit at y 6 and entries 3 and 4 at y 111, a 105 pixel row pitch.
                    if ((count % 2 == 0))
                    {
                        H += 260 * 1;
                        idx++;
                    }
                    else
                    {
                        spaceTopPosition = 100 * idx;

                        rowCount++;
                    }
                    #region 添加文件组
                    GroupBox pGroup = new GroupBox();
                    pGroup.Size = new System.Drawing.Size(250, 100);
                    // y is 1 + 100 × idx + 5 × rowCount; for the third file idx is 1 and rowCount
                    // is 2, so y = 1 + 100 + 10 = 111.
                    pGroup.Location = new System.Drawing.Point(H, startPosition + (spaceTopPosition + 5 * rowCount));
                    pGroup.Font = new System.Drawing.Font("Microsoft YaHei UI",
                                                    (float)9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    // Captions are numbered from 01 in queue order, so deleting one renumbers the
                    // rest on the next redraw.
                    pGroup.Text = L["SplitOrder::AuditOrderDialog:Drawings"] + "-" + count.ToString("00");
                    pGroup.Name = "p" + count;
                    panel1.Controls.Add(pGroup);
                    #endregion

                    // The lowercased extension without its dot picks the icon, so "Plan.PDF" gives
                    // "pdf".
                    string extensionWithoutDot = Path.GetExtension(item.DrawPic).TrimStart('.').ToLower();

                    #region 文件图片
                    PictureBox pPic = new PictureBox();
                    pPic.Size = new System.Drawing.Size(45, 45);
                    pPic.Location = new System.Drawing.Point(10, 23);
                    pPic.SizeMode = PictureBoxSizeMode.Zoom;
                    pPic.Image = GetResourcesImageForExtension(extensionWithoutDot);
                    pPic.Name = "pic_p" + count;
                    pGroup.Controls.Add(pPic);
                    #endregion

                    #region 文件链接按钮
                    LinkLabel pFile = new LinkLabel();
                    pFile.Size = new System.Drawing.Size(230, 23);
                    pFile.Location = new System.Drawing.Point(10, 75);
                    pFile.FlatStyle = FlatStyle.Flat;

                    pFile.Font = new System.Drawing.Font("Microsoft YaHei UI",
                                                        (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

                    pFile.Text = item.DrawPic;
                    pFile.Name = "linkFile_p" + count;
                    pFile.LinkBehavior = LinkBehavior.NeverUnderline;
                    pGroup.Controls.Add(pFile);
                    #endregion

                    #region 标签
                    Label pTime = new Label();
                    pTime.Size = new System.Drawing.Size(190, 23);
                    pTime.Font = new System.Drawing.Font("Microsoft YaHei UI",
                                                        (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    pTime.Location = new System.Drawing.Point(55, 24);
                    pTime.Name = "lab_P" + count;
                    pGroup.Controls.Add(pTime);
                    #endregion

                    #region 删除按钮
                    LinkLabel pBtnDel = new LinkLabel();
                    pBtnDel.Size = new System.Drawing.Size(40, 23);
                    pBtnDel.Location = new System.Drawing.Point(55, 49);
                    pBtnDel.FlatStyle = FlatStyle.Flat;
                    pBtnDel.Font = new System.Drawing.Font("Microsoft YaHei UI",
                                                    (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    pBtnDel.Text = L["Warehouse::Permission:Delete"];
                    // The link's Name carries the descriptor id after a "|" (for example
                    // "linkDelete_p1|" plus the Guid); the click handlers split on "|" to find the
                    // queued file.
                    pBtnDel.Name = "linkDelete_p" + count+"|"+ item.FileUploadId;
                    pBtnDel.LinkBehavior = LinkBehavior.HoverUnderline;
                    pBtnDel.Click += new EventHandler(linkDelete_Click);
                    pGroup.Controls.Add(pBtnDel);
                    #endregion

                    #region 打开按钮
                    LinkLabel pBtnOpen = new LinkLabel();
                    pBtnOpen.Size = new System.Drawing.Size(40, 23);
                    pBtnOpen.Location = new System.Drawing.Point(95, 49);
                    pBtnOpen.FlatStyle = FlatStyle.Flat;
                    pBtnOpen.Font = new System.Drawing.Font("Microsoft YaHei UI",
                                                    (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    pBtnOpen.Text = L["Warehouse::Permission:Open"];
                    pBtnOpen.Name = "linkOpen_p" + count + "|" + item.FileUploadId;
                    pBtnOpen.LinkBehavior = LinkBehavior.HoverUnderline;
                    pBtnOpen.Click += new EventHandler(linkOpen_Click);
                    pGroup.Controls.Add(pBtnOpen);
                    #endregion

                    #region 另存为按钮
                    LinkLabel pBtnSaveAs = new LinkLabel();
                    pBtnSaveAs.Size = new System.Drawing.Size(50, 23);
                    pBtnSaveAs.Location = new System.Drawing.Point(135, 49);
                    pBtnSaveAs.FlatStyle = FlatStyle.Flat;
                    pBtnSaveAs.Font = new System.Drawing.Font("Microsoft YaHei UI",
                                                    (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    pBtnSaveAs.Text = L["Warehouse::Permission:SaveAs"];
                    pBtnSaveAs.Name = "linkSave_p" + count + "|" + item.FileUploadId;
                    pBtnSaveAs.LinkBehavior = LinkBehavior.HoverUnderline;
                    pBtnSaveAs.Click += new EventHandler(linkSave_Click);
                    pGroup.Controls.Add(pBtnSaveAs);
                    #endregion
                    count++;
                }
                GenerateControls();
            }
        }

        public static int ArrayRowCount = 4;

        public static string[,] arrayList = new string[ArrayRowCount, 3];
        public void GenerateControls()
        {
            int row = 0;
            int column = 0;
            foreach (Control contl in panel1.Controls)
            {
                if (contl is Panel)
                {
                    foreach (Control cont in contl.Controls)
                    {
                        if (cont is Button)
                        {
                            arrayList[row, column] = contl.Name;
                            arrayList[row, column + 1] = cont.Name;
                            string state = "0";
                            if (cont.Visible)
                            {
                                state = "1";
                            }
                            arrayList[row, column + 2] = state;
                        }
                    }
                    row++;
                }
            }
        }


        //文件类型对应图片资源
        private Image GetResourcesImageForExtension(string extensionWithoutDot)
        {
            Image img = null;
            switch (extensionWithoutDot)
            {
                case "doc":
                    img = Resources.DOC_2x;
                    break;
                case "txt":
                    img = Resources.TXT_2x;
                    break;
                case "pdf":
                    img = Resources.PDF_2x;
                    break;
                case "ppt":
                    img = Resources.PPT_2x;
                    break;
                case "xls":
                    img = Resources.XLS_2x;
                    break;
                case "xlsx":
                    img = Resources.XLS_2x;
                    break;
                case "png":
                    img = Resources.PNG_2x;
                    break;
                case "zip":
                    img = Resources.ZIP_2x;
                    break;
                case "docx":
                    img = Resources.DOC_2x;
                    break;
                default:
                    img = Resources.TXT_2x;
                    break;
            }
            return img;
        }

        /// <summary>
        /// Asks for confirmation, then removes the file from the pending queue only; no server call
        /// is made here.
        /// </summary>
        private void linkDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            else
            {
                var sender1 = sender as LinkLabel;
                var Name = sender1.Name;
                // A Name with exactly two parts, prefix and id, is expected; Guid.Parse throws if
                // the part after "|" is not a valid Guid.
                string[] info = Name.Split("|");
                if (info.Count() == 2)
                {
                    if (info[1] != null)
                    {
                        var file = orderItemDetailUploadPicDtos.Where(w => w.FileUploadId == Guid.Parse(info[1].ToString())).FirstOrDefault();
                        if(file!=null)
                        {
                            orderItemDetailUploadPicDtos.Remove(file);
                            // Redraws from the shortened queue so the remaining files are
                            // renumbered and repositioned.
                            BindFileView(orderItemDetailUploadPicDtos);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches a download token, writes the file into the user's temp folder under its original
        /// name, then opens it with the shell's default program.
        /// </summary>
        private async void linkOpen_Click(object sender, EventArgs e)
        {
            var sender1 = sender as LinkLabel;
            var Name = sender1.Name;
            string[] info = Name.Split("|");
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var file = orderItemDetailUploadPicDtos.Where(w => w.FileUploadId == Guid.Parse(info[1].ToString())).FirstOrDefault();
                    if (file != null)
                    {
                        FentavanFileDownloadDto input = new FentavanFileDownloadDto { Id = file.FileUploadId };
                        var result = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(input);
                        input.Token = result.Token;

                        var tempPath = Path.GetTempPath();
                        // The temp path uses the stored file name as is, so a second open of the
                        // same name overwrites the earlier copy (FileMode.Create).
                        string filePath = Path.Combine(tempPath, file.DrawPic);

                        using (IRemoteStreamContent fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(input))
                        {
                            var fs = new FileStream(filePath, FileMode.Create);
                            await fileDolown.GetStream().CopyToAsync(fs);
                            fs.Close();
                        }

                        // The shell open runs only when the download produced a file at that path.
                        if (System.IO.File.Exists(filePath))
                        {
                            Process.Start(filePath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a destination and downloads the file there, forcing the original
        /// extension onto the chosen name.
        /// </summary>
        private async void linkSave_Click(object sender, EventArgs e)
        {
            var sender1 = sender as LinkLabel;
            var Name = sender1.Name;
            string[] info = Name.Split("|");
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var file = orderItemDetailUploadPicDtos.Where(w => w.FileUploadId == Guid.Parse(info[1].ToString())).FirstOrDefault();
                    if (file != null)
                    {                       
                        SaveFileDialog sfd = new SaveFileDialog();
                        string Ex = Path.GetExtension(file.DrawPic);
                        //设置文件类型
                        sfd.Filter = "files|*" + Ex + "|*.*|";
                        //设置默认文件类型显示顺序
                        sfd.FilterIndex = 1;
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            //点了保存按钮进入
                            string filePath = sfd.FileName;
                            string ext1 = Path.GetExtension(file.DrawPic);
                            string ext = Path.GetExtension(sfd.FileName);
                            // The chosen extension is swapped for the stored one, so saving
                            // "a.pdf" as "copy.txt" writes "copy.pdf".
                            filePath = filePath.Replace(ext, ext1);

                            FentavanFileDownloadDto input = new FentavanFileDownloadDto { Id = file.FileUploadId };
                            // Each download first asks for a token, which is set on the same input
                            // before GetDownloadAsync is called.
                            var result = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(input);
                            input.Token = result.Token;

                            using (IRemoteStreamContent fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(input))
                            {
                                var fs = new FileStream(filePath, FileMode.Create);
                                await fileDolown.GetStream().CopyToAsync(fs);
                                fs.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tints a grid row light green when its Code matches the Cpid of any detail saved in this
        /// dialog; group and filter rows have negative handles and are skipped.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                // The match uses the cell's display text from the Code column, so it depends on
                // that column existing under the field name "Code".
                var category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Code"]);

                var orderItemDetail = orderItemDetailDtos.Where(w => w.Cpid == category).FirstOrDefault();

                if (orderItemDetail != null)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(144,238,144);
                }
            }
        }

        private void NotStandardMaterialsDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The dialog reports OK however it is closed, so callers cannot tell Cancel from the
            // window's close box and should inspect orderItemDetailDtos to learn whether anything
            // was saved.
            DialogResult = DialogResult.OK;
        }
    }
}
