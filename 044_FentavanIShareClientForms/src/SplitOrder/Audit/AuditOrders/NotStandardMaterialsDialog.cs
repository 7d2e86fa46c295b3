/*
 * Shows the order-item detail rows in orderItemDetailDtos as a grid, mirrors the focused row into
 * editors, and lets the user edit, delete or add rows and attach, open, save or delete drawing
 * files for that row. Construction localizes captions and fetches the saved grid layout. Load
 * clears the editors and binds the grid through Reload. Each focus change refills the editors and
 * reloads that row's drawing records into orderItemDetailUploadPicDtos, which BindFileView draws
 * as group boxes in panel1. The link handlers find their record again by parsing the file id out
 * of the clicked link's Name. OrderId and orderItemDetailDtos must be set before the form loads.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItemDetailUploadPics;
using Fentavan.Warehouse.BaseMateriel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// Registered with ABP as transient through ITransientDependency, so each resolution yields a
    /// new form. The add dialog it receives is kept in a readonly field for the form's lifetime and
    /// reused on every Add.
    /// </summary>
    public class NotStandardMaterialsDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        /// <summary>
        /// Localization lookup indexed by resource keys; every caption, hint and message in the
        /// form goes through it.
        /// </summary>
        private ILocalizationConfiguration L;

        /// <summary>
        /// Grid layout cached from the server under the route key
        /// AuditOrder.AuditOrderDialog.ViewNewInformation. InitBind and barLayout set it,
        /// barLayoutRestore clears it to null, and Reload and barAdd reapply whatever it holds.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IObjectMapper _objectMapper;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IOrderItemDetailUploadPicsAppService _orderItemDetailUploadPicsAppService;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        /// <summary>
        /// Child dialog used by barAdd_ItemClick; before each ShowDialog it is handed this form's
        /// OrderId and the same orderItemDetailDtos list object.
        /// </summary>
        private readonly AddNotStandardMaterialsDialog _addNotStandardMaterialsDialog;
        private readonly Volo.Abp.Json.IJsonSerializer _jsonSerializer;

        /// <summary>
        /// Order the rows belong to; copied onto each uploaded drawing record and used as the
        /// filter when barAdd requeries the items.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// Only used to format the embedded navigator's record text.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Source of the grid rows. Reload maps it to BaseMaterielViewModel each time, barEditSave
        /// changes its entries in place, Delete_ItemClick removes from it, and barAdd replaces it
        /// with the server's list for the order.
        /// </summary>
        public List<OrderItemDetailDto> orderItemDetailDtos = new List<OrderItemDetailDto>();
        /// <summary>
        /// Drawing records of the focused row only. It is emptied on every focus change and Reload,
        /// filled from the server or by uploads, and searched by FileUploadId in the link handlers.
        /// </summary>
        private List<OrderItemDetailUploadPicDto> orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto>();

        /// <summary>
        /// InitializeComponent has to run before InitBind, which writes captions onto the controls
        /// it creates. InitBind is async void, so the constructor returns before the layout fetch
        /// inside it finishes.
        /// </summary>
        public NotStandardMaterialsDialog(
            ILocalizationConfiguration l,
            IBaseMaterielAppService baseMaterielAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IObjectMapper objectMapper,
            IOrderItemDetailAppService orderItemDetailAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            IOrderItemDetailUploadPicsAppService orderItemDetailUploadPicsAppService,
            Volo.Abp.Json.IJsonSerializer jsonSerializer,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            AddNotStandardMaterialsDialog addNotStandardMaterialsDialog)
        {
            _addNotStandardMaterialsDialog = addNotStandardMaterialsDialog;
            _orderItemDetailAppService = orderItemDetailAppService;
            _objectMapper = objectMapper;
            _pageConfigurationAppService = pageConfigurationAppService;
            _baseMaterielAppService = baseMaterielAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _orderItemDetailUploadPicsAppService = orderItemDetailUploadPicsAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            L = l;
            InitializeComponent();

            InitBind();
        }

        /// <summary>
        /// Localizes the form, ribbon items, layout items and group captions, then loads the saved
        /// grid layout. The CustomButtons indexes 0 to 3 match the FirstPage, PrevPage, NextPage
        /// and LastPage buttons in the order InitializeComponent adds them.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle(L["SplitOrder::AuditOrderDialog:NewInformation"], L, "SplitOrder");

            barAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            barEditSave.InitImageAndLanguage("EngineeringOrder::Permission:Save", L);
            barEditSave.Caption = L["SplitOrder::EditSave"];
            barDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            barCancel.InitImageAndLanguage("EngineeringOrder::Permission:Cancel", L);
            btnRefresh.InitImageAndLanguage("iShare::Permission:Reload", L);
            barLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            barLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            txtUpload.InitImageAndLanguage("SalesOrder::Permission:Upload", L);
            txtUpload.Text = L["SplitOrder::AuditOrderDialog:UploadDrawings"];

            ItemCode.Text = L["Warehouse::BaseMateriel:Code"];
            ItemName.Text = L["Warehouse::BaseMateriel:Name"];
            ItemMappingName.Text = L["Warehouse::BaseMateriel:MappingName"];
            ItemType.Text = L["Warehouse::BaseMateriel:ItemTypeDesc"];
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

            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];

            // Column captions come from each column's field name: the Code column looks up
            // Warehouse::BaseMateriel:Code and the Specifications column looks up
            // Warehouse::BaseMateriel:Specifications.
            foreach (var c in this.gridView.Columns.ToList())
            {
                c.Caption = L["Warehouse::BaseMateriel:" + c.FieldName];
            }

            // Uses the same route key that barLayout saves under and barLayoutRestore deletes. If
            // the service returns null, the ?. passes null as the layout string.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("AuditOrder.AuditOrderDialog.ViewNewInformation");
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Clears the editors, locks them read-only, then binds the grid from orderItemDetailDtos.
        /// </summary>
        private void NotStandardMaterialsDialog_Load(object sender, EventArgs e)
        {
            Reset();
            SetTxtReadOnly(false);
            Reload();
        }

        /// <summary>
        /// Saves the grid's current layout string under the dialog's route key and keeps the
        /// returned configuration, so later Reload and barAdd calls reapply the saved layout.
        /// </summary>
        private async void barLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "AuditOrder.AuditOrderDialog.ViewNewInformation",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the stored layout and drops the cached copy. The grid keeps its current look
        /// until the next Reload or Add, which then passes a null layout string.
        /// </summary>
        private async void barLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("AuditOrder.AuditOrderDialog.ViewNewInformation");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Rebinds the grid from the in-memory orderItemDetailDtos without a server call, so edits
        /// made by barEditSave appear only because they were written into that list. An empty list
        /// sets the data source to null rather than to an empty mapped list.
        /// </summary>
        private void Reload()
        {
            orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto>();
            if (orderItemDetailDtos.Any())
            {
                // The object mapper turns each detail DTO into the BaseMaterielViewModel that the
                // grid columns and the focus handler read.
                var mappedItems = _objectMapper.Map<List<OrderItemDetailDto>, List<BaseMaterielViewModel>>(orderItemDetailDtos);
                gridControl.DataSource = mappedItems;
            }
            else
            {
                gridControl.DataSource = null;
            }

            // The format string is localized and filled by _page.ToString with the drawing-list
            // count. The result is then looked up through L once more before it becomes the
            // navigator text.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], orderItemDetailUploadPicDtos.Count)];
            // Reapplies the cached layout after every rebind, so a layout saved with barLayout
            // survives refreshes and edits.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            gridView.DrawRowIndicator(45);
        }

        private void gridControl2_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Wired to btnEdit in InitializeComponent. It only unlocks the dimension, count and Info
        /// editors when a row is focused. The code, name and mapping name editors stay read-only
        /// from the designer, and barEditSave_ItemClick writes the values back.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.GetFocusedRow() is BaseMaterielViewModel model)
            {
                SetTxtReadOnly(true);
            }
        }

        /// <summary>
        /// Assigning DialogResult on a modal form closes it, so Cancel ends the dialog with OK
        /// rather than Cancel.
        /// </summary>
        private void barCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs on every focus move. The drawing list and panel are cleared and the editors
        /// relocked before anything else, so a row without drawings shows an empty panel. Editor
        /// values come from the grid's view model, while drawings come from a server query by the
        /// row's Id. When no row is focused, the editors are cleared instead.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto>();
            panel1.Controls.Clear();
            SetTxtReadOnly(false);
            if (gridView.GetFocusedRow() is BaseMaterielViewModel model)
            {
                txtBaseMaterielCode.EditValue = model.Code;
                txtBaseMaterielName.EditValue = model.Name;
                txtBaseMaterielMappingName.EditValue = model.MappingName;
                txtLength.EditValue = model.Length;
                txtWidth.EditValue = model.Width;
                txtThk.EditValue = model.Thk;
                txtCnt.EditValue = model.Cnt;
                txtInfo1.EditValue = model.Info1;
                txtInfo2.EditValue = model.Info2;
                txtInfo3.EditValue = model.Info3;
                txtInfo4.EditValue = model.Info4;
                txtInfo5.EditValue = model.Info5;
                txtInfo6.EditValue = model.Info6;
                txtInfo7.EditValue = model.Info7;
                txtInfo8.EditValue = model.Info8;
                txtInfo9.EditValue = model.Info9;
                txtInfo10.EditValue = model.Info10;
                txtInfo11.EditValue = model.Info11;
                txtInfo12.EditValue = model.Info12;
                txtInfo13.EditValue = model.Info13;
                txtInfo14.EditValue = model.Info14;
                txtInfo15.EditValue = model.Info15;
                var drawingDto = await _orderItemDetailUploadPicsAppService.GetListAsync(new GetOrderItemDetailUploadPicsInput()
                {
                    OrderItemDetailId = model.Id
                });
                // BindFileView is skipped for an empty result; the panel was already cleared
                // above.
                if (drawingDto.Items.Count() > 0)
                {
                    orderItemDetailUploadPicDtos = drawingDto.Items.ToList();
                    BindFileView(orderItemDetailUploadPicDtos);
                }
            }
            else
            {
                Reset();
            }
        }

        /// <summary>
        /// Empties the drawing panel and every editor. It leaves orderItemDetailUploadPicDtos and
        /// the read-only state as they are.
        /// </summary>
        public void Reset()
        {
            panel1.Controls.Clear();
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
        /// The argument means editable: true clears ReadOnly and false sets it. It covers Length,
        /// Width, Thk, Cnt and Info1 to Info15; the code, name and mapping name editors are not
        /// touched.
        /// </summary>
        public void SetTxtReadOnly(bool isEdit)
        {
            if (isEdit)
            {
                txtLength.ReadOnly = false;
                txtWidth.ReadOnly = false;
                txtThk.ReadOnly = false;
                txtCnt.ReadOnly = false;
                txtInfo1.ReadOnly = false;
                txtInfo2.ReadOnly = false;
                txtInfo3.ReadOnly = false;
                txtInfo4.ReadOnly = false;
                txtInfo5.ReadOnly = false;
                txtInfo6.ReadOnly = false;
                txtInfo7.ReadOnly = false;
                txtInfo8.ReadOnly = false;
                txtInfo9.ReadOnly = false;
                txtInfo10.ReadOnly = false;
                txtInfo11.ReadOnly = false;
                txtInfo12.ReadOnly = false;
                txtInfo13.ReadOnly = false;
                txtInfo14.ReadOnly = false;
                txtInfo15.ReadOnly = false;
            }
            else
            {
                txtLength.ReadOnly = true;
                txtWidth.ReadOnly = true;
                txtThk.ReadOnly = true;
                txtCnt.ReadOnly = true;
                txtInfo1.ReadOnly = true;
                txtInfo2.ReadOnly = true;
                txtInfo3.ReadOnly = true;
                txtInfo4.ReadOnly = true;
                txtInfo5.ReadOnly = true;
                txtInfo6.ReadOnly = true;
                txtInfo7.ReadOnly = true;
                txtInfo8.ReadOnly = true;
                txtInfo9.ReadOnly = true;
                txtInfo10.ReadOnly = true;
                txtInfo11.ReadOnly = true;
                txtInfo12.ReadOnly = true;
                txtInfo13.ReadOnly = true;
                txtInfo14.ReadOnly = true;
                txtInfo15.ReadOnly = true;
            }
        }

        /// <summary>
        /// Uploads one or more chosen files for the focused row. Each file goes to the file
        /// descriptor service as a stream, with a MIME type derived from its extension. Each
        /// non-null descriptor becomes a drawing record tied to OrderId and the row's code, name
        /// and Id. All records of the pass are created in one batch call, appended to the drawing
        /// list, and the panel is redrawn. Nothing happens when no row is focused or the dialog is
        /// cancelled.
        /// </summary>
        private async void txtUpload_Click(object sender, EventArgs e)
        {
            if (gridView.GetFocusedRow() is BaseMaterielViewModel model)
            {
                OpenFileDialog otp = new OpenFileDialog();
                otp.Multiselect = true;
                List<FileDescriptorDto> fileDescriptorDtos = new List<FileDescriptorDto>();
                if (otp.ShowDialog() == DialogResult.OK)
                {
                    // Any exception, from reading a file, uploading it or the batch call, ends the
                    // pass and shows its message.
                    try
                    {
                        List<OrderItemDetailUploadPicDto> picDtos = new List<OrderItemDetailUploadPicDto>();
                        foreach (var f in otp.FileNames)
                        {
                            var info = new FileInfo(f);
                            Fentavan.DataV.Files.FileUploadInputDto p = new Fentavan.DataV.Files.FileUploadInputDto();
                            p.Bytes = File.ReadAllBytes(f);
                            p.Name = Path.GetFileName(f);

                            // MimeMapping.GetMimeMapping looks the type up by file extension only;
                            // the file's contents are not inspected.
                            var mimeType = MimeMapping.GetMimeMapping(f);
                            var name = p.Name;
                            FileStream fileStream = File.OpenRead(f);
                            var fileDescriptorDto = await _fileDescriptorAppService.CreateAsync(null, new CreateFileInputWithStream
                            {
                                File = new Volo.Abp.Content.RemoteStreamContent(fileStream, name, mimeType),
                                Name = name
                            });
                            // A null descriptor drops that file from the batch without an error.
                            if (fileDescriptorDto != null)
                            {
                                OrderItemDetailUploadPicDto detailUploadPic = new OrderItemDetailUploadPicDto();
                                detailUploadPic.FileUploadId = fileDescriptorDto.Id;
                                // DrawPic keeps the bare file name with its extension.
                                // BindFileView picks the icon from that extension, and the open
                                // and save-as handlers use it to name the local copy.
                                detailUploadPic.DrawPic = info.Name;
                                detailUploadPic.OrderId = OrderId;
                                detailUploadPic.ItemCode = model.Code;
                                detailUploadPic.ItemName = model.Name;
                                detailUploadPic.OrderItemDetailId = model.Id;
                                picDtos.Add(detailUploadPic);
                            }
                        }
                        // The batch call runs only when at least one descriptor came back. The
                        // records it returns are added, not picDtos, so the list holds what the
                        // server created.
                        if (picDtos.Count() > 0)
                        {
                            var items = await _orderItemDetailUploadPicsAppService.CreateOrderItemDetailUploadPicAsync(new CreateOrderItemDetailUploadPicsInput()
                            {
                                orderItemDetailUploadPicDtos = picDtos
                            });
                            orderItemDetailUploadPicDtos.AddRange(items);
                        }

                        // Redraws from the whole list, so drawings already shown are rebuilt along
                        // with the new ones.
                        BindFileView(orderItemDetailUploadPicDtos);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds panel1 with one group box per drawing record. Each box holds an icon, the file
        /// name and Delete, Open and Save-as links. An empty list returns without clearing the
        /// panel, so callers that may pass one clear it first. Boxes are 250 by 100 and laid out
        /// two per row: odd positions at x 8, even positions at x 268.
        /// </summary>
        private void BindFileView(List<OrderItemDetailUploadPicDto> fileInfo)
        {
            System.Windows.Forms.GroupBox gb;

            //PictureBox
            System.Windows.Forms.PictureBox pic;

            //LinkLabel
            System.Windows.Forms.LinkLabel linkFile;
            System.Windows.Forms.Label lab;
            System.Windows.Forms.LinkLabel linkDelete;
            System.Windows.Forms.LinkLabel linkOpen;
            System.Windows.Forms.LinkLabel linkSave;

            if (fileInfo.Any())
            {
                panel1.Controls.Clear();
                int top = 0;
                int x = 0;
                int y = 0;
                int sw = 1;
                int idx = 1;
                foreach (var file in fileInfo)
                {
                    var yw = idx % 2;
                    var xw = idx / 2;

                    //groupbox
                    //groupbox left

                    int leftpos = 8;
                    // Tracing the position math: idx 1 gives top 0 and y 1, so location (8, 6);
                    // idx 2 gives (268, 6) and x becomes 1; idx 3 gives top 100 and y 2, so (8,
                    // 111); idx 4 gives (268, 111). Each new row sits 105 pixels below the last.
                    if (idx % 2 == 0)
                    {
                        leftpos = leftpos + 260;
                        x++;
                    }
                    else
                    {
                        top = 100 * x;
                        y++;
                    }
                    // Lowercased and stripped of its dot so it matches the keys in
                    // GetResourcesImageForExtension; a name such as plan.PDF yields pdf.
                    var ext = Path.GetExtension(file.DrawPic).TrimStart('.').ToLower();
                    gb = new GroupBox();
                    //位置
                    gb.Size = new Size(250, 100);
                    gb.Location = new Point(leftpos, (sw + (top + 5 * y)));
                    gb.Font = new Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    // Captions number the boxes from 01 in list order; the third record, for
                    // example, gets the localized Drawings text followed by -03.
                    gb.Text = L["SplitOrder::AuditOrderDialog:Drawings"] + "-" + idx.ToString("00");
                    gb.Name = "p" + idx.ToString();
                    panel1.Controls.Add(gb);

                    pic = new PictureBox();
                    pic.Size = new Size(45, 45);
                    pic.Location = new Point(10, 23);
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    pic.Image = GetResourcesImageForExtension(ext);
                    pic.Name = "pic_p" + idx.ToString();
                    gb.Controls.Add(pic);

                    linkFile = new LinkLabel();
                    linkFile.Size = new Size(230, 23);
                    linkFile.Location = new Point(10, 75);
                    linkFile.FlatStyle = FlatStyle.Flat;
                    linkFile.Font = new Font("Microsoft YaHei UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    linkFile.Text = file.DrawPic;
                    linkFile.Name = "linkFile_p" + idx.ToString();
                    linkFile.LinkBehavior = LinkBehavior.NeverUnderline;
                    gb.Controls.Add(linkFile);

                    lab = new Label();
                    lab.Size = new Size(190, 23);
                    lab.Font = new Font("Microsoft YaHei UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    lab.Location = new Point(55, 24);
                    lab.Name = "lab_P" + idx.ToString();
                    gb.Controls.Add(lab);

                    linkDelete = new LinkLabel();
                    linkDelete.Size = new Size(40, 23);
                    linkDelete.Location = new Point(55, 49);
                    linkDelete.FlatStyle = FlatStyle.Flat;
                    linkDelete.Font = new Font("Microsoft YaHei UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    linkDelete.Text = L["Warehouse::Permission:Delete"];
                    // Each link's Name carries the position, then a '|', then the FileUploadId, as
                    // in linkDelete_p3 followed by the id. The click handlers split on '|' and
                    // parse the second part as a Guid to find the record again.
                    linkDelete.Name = "linkDelete_p" + idx.ToString() + "|" + file.FileUploadId.ToString();
                    linkDelete.LinkBehavior = LinkBehavior.HoverUnderline;
                    linkDelete.Click += new EventHandler(linkDelete_Click);
                    gb.Controls.Add(linkDelete);

                    linkOpen = new LinkLabel();
                    linkOpen.Size = new Size(40, 23);
                    linkOpen.Location = new Point(95, 49);
                    linkOpen.FlatStyle = FlatStyle.Flat;
                    linkOpen.Font = new Font("Microsoft YaHei UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    linkOpen.Text = L["Warehouse::Permission:Open"];
                    linkOpen.Name = "linkOpen_p" + idx.ToString() + "|" + file.FileUploadId.ToString();
                    linkOpen.LinkBehavior = LinkBehavior.HoverUnderline;
                    linkOpen.Click += new EventHandler(linkOpen_Click);
                    gb.Controls.Add(linkOpen);

                    linkSave = new LinkLabel();
                    linkSave.Size = new Size(50, 23);
                    linkSave.Location = new Point(135, 49);
                    linkSave.FlatStyle = FlatStyle.Flat;
                    linkSave.Font = new Font("Microsoft YaHei UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    linkSave.Text = L["Warehouse::Permission:SaveAs"];
                    linkSave.Name = "linkSave_p" + idx.ToString() + "|" + file.FileUploadId.ToString();
                    linkSave.LinkBehavior = LinkBehavior.HoverUnderline;
                    linkSave.Click += new EventHandler(linkSave_Click);
                    gb.Controls.Add(linkSave);

                    idx++;
                }
                GenerateControls();
            }
        }

        /// <summary>
        /// Static, so a and arrayList are shared by every instance of the form. a fixes the row
        /// count of arrayList at 4.
        /// </summary>
        public static int a = 4;

        public static string[,] arrayList = new string[a, 3];

        /// <summary>
        /// For each Panel directly inside panel1, writes into row j of arrayList the panel's name,
        /// a Button child's name, and "1" or "0" for that button's visibility. j advances once per
        /// Panel and k stays 0, so a row's three cells hold the last Button found in that Panel.
        /// </summary>
        public void GenerateControls()
        {
            int j = 0;
            int k = 0;

            foreach (System.Windows.Forms.Control panelobj in panel1.Controls)
            {
                if (panelobj is System.Windows.Forms.Panel)
                {
                    foreach (System.Windows.Forms.Control childControls in panelobj.Controls)
                    {
                        if (childControls is System.Windows.Forms.Button)
                        {
                            arrayList[j, k] = panelobj.Name;
                            arrayList[j, k + 1] = childControls.Name;
                            var isVisible = "0";
                            if (childControls.Visible)
                            {
                                isVisible = "1";
                            }
                            arrayList[j, k + 2] = isVisible;
                        }
                    }

                    j++;
                }
            }
        }

        /// <summary>
        /// Maps a lowercase extension without its dot to an icon from the project resources. doc
        /// and docx share one icon and xls and xlsx another. Any other value, including an empty
        /// extension or jpg, falls back to the TXT icon.
        /// </summary>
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
        /// Asks for confirmation, shows an overlay, then finds the record whose FileUploadId
        /// matches the id in the link's Name. A name without exactly one '|', or an id with no
        /// matching record, does nothing. An id that is not a Guid throws inside the try, so its
        /// message is shown. The overlay is closed on both the normal and the exception path.
        /// </summary>
        private async void linkDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var linkName = (sender as LinkLabel).Name;
                var info = linkName.Split("|");
                if (info.Count() == 2 && info[1] != null)
                {
                    OrderItemDetailUploadPicDto file = orderItemDetailUploadPicDtos.Where(w => w.FileUploadId == Guid.Parse(info[1].ToString())).FirstOrDefault();

                    if (file != null)
                    {
                        // The server delete runs only for a record with a non-empty Id. The entry
                        // is removed from the local list and the panel cleared and redrawn either
                        // way, so the last drawing deleted leaves it empty.
                        if (!string.IsNullOrEmpty(file.Id.ToString()) && file.Id != Guid.Empty)
                        {
                            await _orderItemDetailUploadPicsAppService.DeleteAsync(file.Id);
                        }
                        orderItemDetailUploadPicDtos.Remove(file);
                        panel1.Controls.Clear();
                        BindFileView(orderItemDetailUploadPicDtos);
                    }
                }
                SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Downloads the drawing into the temp folder under its own file name and hands that path
        /// to Process.Start. A download token is fetched first and set on the same request object
        /// that GetDownloadAsync then uses.
        /// </summary>
        private async void linkOpen_Click(object sender, EventArgs e)
        {
            var linkName = (sender as LinkLabel).Name;
            var info = linkName.Split("|");
            if (info.Count() == 2 && info[1] != null)
            {
                OrderItemDetailUploadPicDto file = orderItemDetailUploadPicDtos.Where(w => w.FileUploadId == Guid.Parse(info[1].ToString())).FirstOrDefault();
                if (file != null)
                {
                    FentavanFileDownloadDto context = new FentavanFileDownloadDto();
                    context.Id = file.FileUploadId;
                    var output = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(context);
                    context.Token = output.Token;

                    string tempFolder = Path.GetFullPath(Path.GetTempPath());
                    // Path.GetFileName drops any directory part of DrawPic, so drawings\plan.pdf
                    // becomes plan.pdf. An empty result ends the handler.
                    string fileName = Path.GetFileName(file.DrawPic);
                    if (string.IsNullOrEmpty(fileName))
                    {
                        return;
                    }
                    string filePath = Path.GetFullPath(Path.Combine(tempFolder, fileName));
                    // Returns without writing unless the combined full path's directory is exactly
                    // the temp folder. The comparison ignores case and trims trailing separators
                    // from the temp folder path.
                    if (!string.Equals(Path.GetDirectoryName(filePath), tempFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                    using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(context))
                    {
                        // FileMode.Create overwrites any file of the same name already in the temp
                        // folder, so opening two drawings with the same name replaces the first
                        // copy.
                        FileStream fs = new FileStream(filePath, FileMode.Create);
                        await fileDolown.GetStream().CopyToAsync(fs);
                        fs.Close();
                    }

                    //打开客户端
                    if (File.Exists(filePath))
                    {
                        Process.Start(filePath);
                    }
                }
            }
        }

        /// <summary>
        /// Saves a drawing to a location the user chooses. The dialog's filter is built from
        /// DrawPic's extension, so .pdf gives files|*.pdf|*.*| with the first entry preselected.
        /// </summary>
        private async void linkSave_Click(object sender, EventArgs e)
        {
            var linkName = (sender as LinkLabel).Name;
            var info = linkName.Split("|");
            if (info.Count() == 2 && info[1] != null)
            {
                OrderItemDetailUploadPicDto file = orderItemDetailUploadPicDtos.Where(w => w.FileUploadId == Guid.Parse(info[1].ToString())).FirstOrDefault();
                if (file != null)
                {
                    SaveFileDialog savefile = new SaveFileDialog();
                    var ext = Path.GetExtension(file.DrawPic);
                    savefile.Filter = @"files|*" + ext + "|*.*|";
                    savefile.FilterIndex = 1;
                    if (savefile.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = savefile.FileName;
                        var srcpath = Path.GetExtension(file.DrawPic);
                        var destpath = Path.GetExtension(savefile.FileName);
                        // Swaps the chosen extension for the drawing's own through string.Replace:
                        // choosing C:\out\plan.txt for a.pdf gives C:\out\plan.pdf.
                        filePath = filePath.Replace(destpath, srcpath);
                        FentavanFileDownloadDto context = new FentavanFileDownloadDto();
                        context.Id = file.FileUploadId;
                        var output = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(context);
                        context.Token = output.Token;

                        // Uses the same two-step download as linkOpen_Click: the token is set on
                        // the request object that is then passed to GetDownloadAsync.
                        using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(context))
                        {
                            FileStream fs = new FileStream(filePath, FileMode.Create);
                            await fileDolown.GetStream().CopyToAsync(fs);
                            fs.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the focused row on the server through a one-element list, then removes it from
        /// orderItemDetailDtos and rebinds the grid directly, not through Reload, so the cached
        /// layout is not reapplied here. There is no confirmation prompt. The overlay is closed on
        /// every path, including when no row is focused.
        /// </summary>
        private async void Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (gridView.GetFocusedRow() is BaseMaterielViewModel model)
                {
                    // Only the first entry with the row's Id is sent and removed.
                    var detail = orderItemDetailDtos.Where(w => w.Id == model.Id).FirstOrDefault();
                    List<OrderItemDetailDto> orderItemDetailDtoss = new List<OrderItemDetailDto>();
                    orderItemDetailDtoss.Add(detail);
                    await _orderItemDetailAppService.DeleteOrderItemDetailAsync(new CreateOrderItemDetailsInput()
                    {
                        OrderItemDetailDtos = orderItemDetailDtoss
                    });
                    orderItemDetailDtos.Remove(detail);
                    var mappedItems = _objectMapper.Map<List<OrderItemDetailDto>, List<BaseMaterielViewModel>>(orderItemDetailDtos);
                    gridControl.DataSource = mappedItems;
                    SplashScreenManager.CloseOverlayForm(handle);
                }
                else
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Leaves DialogResult set to OK after every close, including one from the window's close
        /// box.
        /// </summary>
        private void NotStandardMaterialsDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens the add dialog with this form's OrderId and list. On OK it discards the local list
        /// and requeries the order's items with a DetailType range of 0 to 0, the same value
        /// barEditSave writes. The rebind repeats Reload's navigator and layout steps but keeps the
        /// current drawing list.
        /// </summary>
        private async void barAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            _addNotStandardMaterialsDialog.OrderId = OrderId;
            _addNotStandardMaterialsDialog.orderItemDetailDtos = orderItemDetailDtos;
            if (_addNotStandardMaterialsDialog.ShowDialog() == DialogResult.OK)
            {
                gridControl.DataSource = null;
                var orderItems = await _orderItemDetailAppService.GetOrderItemListAsync(new GetOrderItemDetailsInput()
                {
                    OrderId = OrderId,
                    DetailTypeMin = 0,
                    DetailTypeMax = 0,
                });
                var mappedItems = _objectMapper.Map<List<OrderItemDetailDto>, List<BaseMaterielViewModel>>(orderItems.Items.ToList());
                orderItemDetailDtos = orderItems.Items.ToList();
                gridControl.DataSource = mappedItems;
                gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], orderItemDetailUploadPicDtos.Count)];
                gridView.LoadLayoutString(_pageConfigurationDto?.Config);
                gridView.DrawRowIndicator(45);
            }
        }

        /// <summary>
        /// Writes the editor values back into the focused row's entry in orderItemDetailDtos, sends
        /// that one entry to UpdateOrderItemDetailAsync, and rebuilds the grid from the changed
        /// list through Reload. The overlay is shown first and closed on every path.
        /// </summary>
        private async void barEditSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            if (gridView.GetFocusedRow() is BaseMaterielViewModel model)
            {
                try
                {
                    List<OrderItemDetailDto> detailDtos = new List<OrderItemDetailDto>();
                    var detail = orderItemDetailDtos.Where(w => w.Id == model.Id).FirstOrDefault();
                    if (detail != null)
                    {
                        // Length, width and thickness each copy one parsed value to their F, C and
                        // R variants and the plain field, so 12.5 in txtLength sets Fleng, Cleng,
                        // Rleng and Length to 12.5. An empty editor writes 0 to all four.
                        if (txtLength.EditValue != null && !string.IsNullOrEmpty(txtLength.EditValue.ToString()))
                        {
                            // float.Parse uses the current culture, as does the decimal ToString
                            // that produced the text. Text that is not a number throws
                            // FormatException into the catch; fields assigned before that point
                            // have already changed in the list entry.
                            detail.Fleng = float.Parse(txtLength.EditValue.ToString());
                            detail.Cleng = detail.Fleng;
                            detail.Rleng = detail.Fleng;
                            detail.Length = detail.Fleng.Value;
                        }
                        else
                        {
                            detail.Fleng = 0;
                            detail.Cleng = 0;
                            detail.Rleng = 0;
                            detail.Length = 0;
                        }

                        if (txtWidth.EditValue != null && !string.IsNullOrEmpty(txtWidth.EditValue.ToString()))
                        {
                            detail.Fwidth = float.Parse(txtWidth.EditValue.ToString());
                            detail.Cwidth = detail.Fwidth;
                            detail.Rwidth = detail.Fwidth;
                            detail.Width = detail.Fwidth.Value;
                        }
                        else
                        {
                            detail.Fwidth = 0;
                            detail.Cwidth = 0;
                            detail.Rwidth = 0;
                            detail.Width = 0;
                        }

                        if (txtThk.EditValue != null && !string.IsNullOrEmpty(txtThk.EditValue.ToString()))
                        {
                            detail.Thk = float.Parse(txtThk.EditValue.ToString());
                            detail.Fthk = detail.Thk;
                            detail.Cthk = detail.Thk;
                            detail.Rthk = detail.Thk;
                        }
                        else
                        {
                            detail.Thk = 0;
                            detail.Fthk = 0;
                            detail.Cthk = 0;
                            detail.Rthk = 0;
                        }

                        if (txtCnt.EditValue != null && !string.IsNullOrEmpty(txtCnt.EditValue.ToString()))
                        {
                            // An empty count becomes 1, matching the designer's default value and
                            // MinValue of 1 for txtCnt.
                            detail.Cnt = float.Parse(txtCnt.EditValue.ToString());
                        }
                        else
                        {
                            detail.Cnt = 1;
                        }

                        // Area is recomputed from the stored values, so length 1200 and width 600
                        // give 720000. DetailType is always set to 0.
                        detail.AssemblyArea = detail.Length * detail.Width;
                        detail.DetailType = 0;
                        // Empty Info editors are stored as empty strings, never null.
                        detail.Info1 = txtInfo1.EditValue == null ? "" : txtInfo1.EditValue.ToString();
                        detail.Info2 = txtInfo2.EditValue == null ? "" : txtInfo2.EditValue.ToString();
                        detail.Info3 = txtInfo3.EditValue == null ? "" : txtInfo3.EditValue.ToString();
                        detail.Info4 = txtInfo4.EditValue == null ? "" : txtInfo4.EditValue.ToString();
                        detail.Info5 = txtInfo5.EditValue == null ? "" : txtInfo5.EditValue.ToString();
                        detail.Info6 = txtInfo6.EditValue == null ? "" : txtInfo6.EditValue.ToString();
                        detail.Info7 = txtInfo7.EditValue == null ? "" : txtInfo7.EditValue.ToString();
                        detail.Info8 = txtInfo8.EditValue == null ? "" : txtInfo8.EditValue.ToString();
                        detail.Info9 = txtInfo9.EditValue == null ? "" : txtInfo9.EditValue.ToString();
                        detail.Info10 = txtInfo10.EditValue == null ? "" : txtInfo10.EditValue.ToString();
                        detail.Info11 = txtInfo11.EditValue == null ? "" : txtInfo11.EditValue.ToString();
                        detail.Info12 = txtInfo12.EditValue == null ? "" : txtInfo12.EditValue.ToString();
                        detail.Info13 = txtInfo13.EditValue == null ? "" : txtInfo13.EditValue.ToString();
                        detail.Info14 = txtInfo14.EditValue == null ? "" : txtInfo14.EditValue.ToString();
                        detail.Info15 = txtInfo15.EditValue == null ? "" : txtInfo15.EditValue.ToString();

                        detailDtos.Add(detail);
                        if (detailDtos.Count() > 0)
                        {
                            await _orderItemDetailAppService.UpdateOrderItemDetailAsync(new CreateOrderItemDetailsInput()
                            {
                                OrderItemDetailDtos = detailDtos
                            });
                            gridControl.DataSource = null;
                            // Reload maps the edited list again, so the grid shows the values just
                            // saved.
                            Reload();
                        }
                        // The toast appears only when the row was found in the list. A focused row
                        // missing from orderItemDetailDtos just closes the overlay.
                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    }
                    SplashScreenManager.CloseOverlayForm(handle);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            else
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraBars.BarButtonItem barCancel;
        private DevExpress.XtraBars.BarButtonItem barLayout;
        private DevExpress.XtraBars.BarButtonItem barLayoutRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// The code, name and mapping name editors are read-only in the designer and are filled
        /// only from the focused row.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBaseMaterielCode;
        private DevExpress.XtraEditors.TextEdit txtBaseMaterielName;
        private DevExpress.XtraEditors.TextEdit txtBaseMaterielMappingName;
        private DevExpress.XtraEditors.TextEdit txtInfo1;
        private DevExpress.XtraEditors.TextEdit txtInfo2;
        private DevExpress.XtraEditors.TextEdit txtInfo3;
        private DevExpress.XtraEditors.TextEdit txtInfo4;
        private DevExpress.XtraEditors.TextEdit txtInfo5;
        private DevExpress.XtraEditors.TextEdit txtInfo6;
        private DevExpress.XtraEditors.TextEdit txtInfo7;
        private DevExpress.XtraEditors.TextEdit txtInfo8;
        private DevExpress.XtraEditors.TextEdit txtInfo9;
        private DevExpress.XtraEditors.TextEdit txtInfo10;
        private DevExpress.XtraEditors.TextEdit txtInfo11;
        private DevExpress.XtraEditors.TextEdit txtInfo12;
        private DevExpress.XtraEditors.TextEdit txtInfo13;
        private DevExpress.XtraEditors.TextEdit txtInfo14;
        private DevExpress.XtraEditors.TextEdit txtInfo15;
        private DevExpress.XtraLayout.LayoutControlItem ItemCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemName;
        private DevExpress.XtraLayout.LayoutControlItem ItemMappingName;
        private DevExpress.XtraLayout.LayoutControlItem ItemLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemCnt;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo4;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo5;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo3;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo2;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo1;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo6;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo7;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo8;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo9;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo10;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo11;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo12;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo13;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo14;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo15;
        private DevExpress.XtraLayout.LayoutControlItem ItemType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton txtUpload;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Holds the drawing boxes built by BindFileView. It is cleared on each focus change, in
        /// Reset, and before the redraw after a delete.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// The four number editors are SpinEdits, so their EditValue holds a decimal. The designer
        /// starts Length, Width and Thk at 0 and Cnt at 1, with a minimum of 1 for Cnt.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtLength;
        private DevExpress.XtraEditors.SpinEdit txtWidth;
        private DevExpress.XtraEditors.SpinEdit txtThk;
        private DevExpress.XtraEditors.SpinEdit txtCnt;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The designer hides this lookup and its layout item and makes it read-only.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtType;
        private DevExpress.XtraBars.BarButtonItem barAdd;
        private DevExpress.XtraBars.BarButtonItem barEditSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built construction. It sets up this wiring: btnEdit calls btnSave_ItemClick,
        /// barDelete calls Delete_ItemClick, txtUpload's Click starts the upload, and the grid's
        /// FocusedRowChanged drives the editors. The navigator's standard buttons are hidden and
        /// four custom ones are added in the order InitBind indexes them. The grid view does not
        /// allow in-place editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barAdd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBaseMaterielCode = new DevExpress.XtraEditors.TextEdit();
            this.txtBaseMaterielName = new DevExpress.XtraEditors.TextEdit();
            this.txtBaseMaterielMappingName = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo4 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo5 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo6 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo7 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo8 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo9 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo10 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo11 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo12 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo13 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo14 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo15 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtUpload = new DevExpress.XtraEditors.SimpleButton();
            this.txtLength = new DevExpress.XtraEditors.SpinEdit();
            this.txtWidth = new DevExpress.XtraEditors.SpinEdit();
            this.txtThk = new DevExpress.XtraEditors.SpinEdit();
            this.txtCnt = new DevExpress.XtraEditors.SpinEdit();
            this.txtType = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemMappingName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barEditSave = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielMappingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMappingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnRefresh,
            this.btnEdit,
            this.barCancel,
            this.barLayout,
            this.barLayoutRestore,
            this.barDelete,
            this.barAdd,
            this.barEditSave});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 41;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1171, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 12;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 21;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // barCancel
            // 
            this.barCancel.Caption = "Cancel";
            this.barCancel.Id = 33;
            this.barCancel.Name = "barCancel";
            this.barCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCancel_ItemClick);
            // 
            // barLayout
            // 
            this.barLayout.Caption = "Layout";
            this.barLayout.Id = 34;
            this.barLayout.Name = "barLayout";
            this.barLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLayout_ItemClick);
            // 
            // barLayoutRestore
            // 
            this.barLayoutRestore.Caption = "LayoutRestore";
            this.barLayoutRestore.Id = 35;
            this.barLayoutRestore.Name = "barLayoutRestore";
            this.barLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLayoutRestore_ItemClick);
            // 
            // barDelete
            // 
            this.barDelete.Caption = "Delete";
            this.barDelete.Id = 38;
            this.barDelete.Name = "barDelete";
            this.barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Delete_ItemClick);
            // 
            // barAdd
            // 
            this.barAdd.Caption = "Add";
            this.barAdd.Id = 39;
            this.barAdd.Name = "barAdd";
            this.barAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.barAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.barDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.barCancel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barLayout);
            this.ribbonPageGroup2.ItemLinks.Add(this.barLayoutRestore);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Controls.Add(this.txtBaseMaterielCode);
            this.layoutControl1.Controls.Add(this.txtBaseMaterielName);
            this.layoutControl1.Controls.Add(this.txtBaseMaterielMappingName);
            this.layoutControl1.Controls.Add(this.txtInfo1);
            this.layoutControl1.Controls.Add(this.txtInfo2);
            this.layoutControl1.Controls.Add(this.txtInfo3);
            this.layoutControl1.Controls.Add(this.txtInfo4);
            this.layoutControl1.Controls.Add(this.txtInfo5);
            this.layoutControl1.Controls.Add(this.txtInfo6);
            this.layoutControl1.Controls.Add(this.txtInfo7);
            this.layoutControl1.Controls.Add(this.txtInfo8);
            this.layoutControl1.Controls.Add(this.txtInfo9);
            this.layoutControl1.Controls.Add(this.txtInfo10);
            this.layoutControl1.Controls.Add(this.txtInfo11);
            this.layoutControl1.Controls.Add(this.txtInfo12);
            this.layoutControl1.Controls.Add(this.txtInfo13);
            this.layoutControl1.Controls.Add(this.txtInfo14);
            this.layoutControl1.Controls.Add(this.txtInfo15);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.txtUpload);
            this.layoutControl1.Controls.Add(this.txtLength);
            this.layoutControl1.Controls.Add(this.txtWidth);
            this.layoutControl1.Controls.Add(this.txtThk);
            this.layoutControl1.Controls.Add(this.txtCnt);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(879, 403, 975, 600);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1171, 597);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(568, 332);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(595, 257);
            this.panel1.TabIndex = 37;
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl2_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new System.Drawing.Point(8, 29);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(546, 560);
            this.gridControl.TabIndex = 4;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn17,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn15});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Code";
            this.gridColumn8.FieldName = "Code";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 131;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Name";
            this.gridColumn9.FieldName = "Name";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 138;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "MappingName";
            this.gridColumn10.FieldName = "MappingName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "ItemTypeDesc";
            this.gridColumn17.FieldName = "ItemTypeDesc";
            this.gridColumn17.MinWidth = 21;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            this.gridColumn17.Width = 78;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Length";
            this.gridColumn11.FieldName = "Length";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Width";
            this.gridColumn12.FieldName = "Width";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 96;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Thk";
            this.gridColumn13.FieldName = "Thk";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 70;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Specifications";
            this.gridColumn15.FieldName = "Specifications";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 7;
            this.gridColumn15.Width = 140;
            // 
            // txtBaseMaterielCode
            // 
            this.txtBaseMaterielCode.Location = new System.Drawing.Point(568, 46);
            this.txtBaseMaterielCode.MenuManager = this.ribbonControl1;
            this.txtBaseMaterielCode.Name = "txtBaseMaterielCode";
            this.txtBaseMaterielCode.Properties.ReadOnly = true;
            this.txtBaseMaterielCode.Size = new System.Drawing.Size(146, 20);
            this.txtBaseMaterielCode.StyleController = this.layoutControl1;
            this.txtBaseMaterielCode.TabIndex = 10;
            // 
            // txtBaseMaterielName
            // 
            this.txtBaseMaterielName.Location = new System.Drawing.Point(718, 46);
            this.txtBaseMaterielName.MenuManager = this.ribbonControl1;
            this.txtBaseMaterielName.Name = "txtBaseMaterielName";
            this.txtBaseMaterielName.Properties.ReadOnly = true;
            this.txtBaseMaterielName.Size = new System.Drawing.Size(146, 20);
            this.txtBaseMaterielName.StyleController = this.layoutControl1;
            this.txtBaseMaterielName.TabIndex = 11;
            // 
            // txtBaseMaterielMappingName
            // 
            this.txtBaseMaterielMappingName.Location = new System.Drawing.Point(868, 46);
            this.txtBaseMaterielMappingName.MenuManager = this.ribbonControl1;
            this.txtBaseMaterielMappingName.Name = "txtBaseMaterielMappingName";
            this.txtBaseMaterielMappingName.Properties.ReadOnly = true;
            this.txtBaseMaterielMappingName.Size = new System.Drawing.Size(146, 20);
            this.txtBaseMaterielMappingName.StyleController = this.layoutControl1;
            this.txtBaseMaterielMappingName.TabIndex = 12;
            // 
            // txtInfo1
            // 
            this.txtInfo1.Location = new System.Drawing.Point(1018, 87);
            this.txtInfo1.MenuManager = this.ribbonControl1;
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Size = new System.Drawing.Size(145, 20);
            this.txtInfo1.StyleController = this.layoutControl1;
            this.txtInfo1.TabIndex = 18;
            // 
            // txtInfo2
            // 
            this.txtInfo2.Location = new System.Drawing.Point(568, 128);
            this.txtInfo2.MenuManager = this.ribbonControl1;
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Size = new System.Drawing.Size(146, 20);
            this.txtInfo2.StyleController = this.layoutControl1;
            this.txtInfo2.TabIndex = 19;
            // 
            // txtInfo3
            // 
            this.txtInfo3.Location = new System.Drawing.Point(718, 128);
            this.txtInfo3.MenuManager = this.ribbonControl1;
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Size = new System.Drawing.Size(146, 20);
            this.txtInfo3.StyleController = this.layoutControl1;
            this.txtInfo3.TabIndex = 20;
            // 
            // txtInfo4
            // 
            this.txtInfo4.Location = new System.Drawing.Point(868, 128);
            this.txtInfo4.MenuManager = this.ribbonControl1;
            this.txtInfo4.Name = "txtInfo4";
            this.txtInfo4.Size = new System.Drawing.Size(146, 20);
            this.txtInfo4.StyleController = this.layoutControl1;
            this.txtInfo4.TabIndex = 21;
            // 
            // txtInfo5
            // 
            this.txtInfo5.Location = new System.Drawing.Point(1018, 128);
            this.txtInfo5.MenuManager = this.ribbonControl1;
            this.txtInfo5.Name = "txtInfo5";
            this.txtInfo5.Size = new System.Drawing.Size(145, 20);
            this.txtInfo5.StyleController = this.layoutControl1;
            this.txtInfo5.TabIndex = 22;
            // 
            // txtInfo6
            // 
            this.txtInfo6.Location = new System.Drawing.Point(568, 169);
            this.txtInfo6.MenuManager = this.ribbonControl1;
            this.txtInfo6.Name = "txtInfo6";
            this.txtInfo6.Size = new System.Drawing.Size(146, 20);
            this.txtInfo6.StyleController = this.layoutControl1;
            this.txtInfo6.TabIndex = 23;
            // 
            // txtInfo7
            // 
            this.txtInfo7.Location = new System.Drawing.Point(718, 169);
            this.txtInfo7.MenuManager = this.ribbonControl1;
            this.txtInfo7.Name = "txtInfo7";
            this.txtInfo7.Size = new System.Drawing.Size(146, 20);
            this.txtInfo7.StyleController = this.layoutControl1;
            this.txtInfo7.TabIndex = 24;
            // 
            // txtInfo8
            // 
            this.txtInfo8.Location = new System.Drawing.Point(868, 169);
            this.txtInfo8.MenuManager = this.ribbonControl1;
            this.txtInfo8.Name = "txtInfo8";
            this.txtInfo8.Size = new System.Drawing.Size(146, 20);
            this.txtInfo8.StyleController = this.layoutControl1;
            this.txtInfo8.TabIndex = 25;
            // 
            // txtInfo9
            // 
            this.txtInfo9.Location = new System.Drawing.Point(1018, 169);
            this.txtInfo9.MenuManager = this.ribbonControl1;
            this.txtInfo9.Name = "txtInfo9";
            this.txtInfo9.Size = new System.Drawing.Size(145, 20);
            this.txtInfo9.StyleController = this.layoutControl1;
            this.txtInfo9.TabIndex = 26;
            // 
            // txtInfo10
            // 
            this.txtInfo10.Location = new System.Drawing.Point(568, 210);
            this.txtInfo10.MenuManager = this.ribbonControl1;
            this.txtInfo10.Name = "txtInfo10";
            this.txtInfo10.Size = new System.Drawing.Size(146, 20);
            this.txtInfo10.StyleController = this.layoutControl1;
            this.txtInfo10.TabIndex = 27;
            // 
            // txtInfo11
            // 
            this.txtInfo11.Location = new System.Drawing.Point(718, 210);
            this.txtInfo11.MenuManager = this.ribbonControl1;
            this.txtInfo11.Name = "txtInfo11";
            this.txtInfo11.Size = new System.Drawing.Size(146, 20);
            this.txtInfo11.StyleController = this.layoutControl1;
            this.txtInfo11.TabIndex = 28;
            // 
            // txtInfo12
            // 
            this.txtInfo12.Location = new System.Drawing.Point(868, 210);
            this.txtInfo12.MenuManager = this.ribbonControl1;
            this.txtInfo12.Name = "txtInfo12";
            this.txtInfo12.Size = new System.Drawing.Size(146, 20);
            this.txtInfo12.StyleController = this.layoutControl1;
            this.txtInfo12.TabIndex = 29;
            // 
            // txtInfo13
            // 
            this.txtInfo13.Location = new System.Drawing.Point(1018, 210);
            this.txtInfo13.MenuManager = this.ribbonControl1;
            this.txtInfo13.Name = "txtInfo13";
            this.txtInfo13.Size = new System.Drawing.Size(145, 20);
            this.txtInfo13.StyleController = this.layoutControl1;
            this.txtInfo13.TabIndex = 30;
            // 
            // txtInfo14
            // 
            this.txtInfo14.Location = new System.Drawing.Point(568, 251);
            this.txtInfo14.MenuManager = this.ribbonControl1;
            this.txtInfo14.Name = "txtInfo14";
            this.txtInfo14.Size = new System.Drawing.Size(146, 20);
            this.txtInfo14.StyleController = this.layoutControl1;
            this.txtInfo14.TabIndex = 31;
            // 
            // txtInfo15
            // 
            this.txtInfo15.Location = new System.Drawing.Point(718, 251);
            this.txtInfo15.MenuManager = this.ribbonControl1;
            this.txtInfo15.Name = "txtInfo15";
            this.txtInfo15.Size = new System.Drawing.Size(146, 20);
            this.txtInfo15.StyleController = this.layoutControl1;
            this.txtInfo15.TabIndex = 32;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(568, 306);
            this.textEdit1.MenuManager = this.ribbonControl1;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(488, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 34;
            // 
            // txtUpload
            // 
            this.txtUpload.Location = new System.Drawing.Point(1060, 306);
            this.txtUpload.Name = "txtUpload";
            this.txtUpload.Size = new System.Drawing.Size(103, 22);
            this.txtUpload.StyleController = this.layoutControl1;
            this.txtUpload.TabIndex = 35;
            this.txtUpload.Text = "Upload";
            this.txtUpload.Click += new System.EventHandler(this.txtUpload_Click);
            // 
            // txtLength
            // 
            this.txtLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLength.Location = new System.Drawing.Point(568, 87);
            this.txtLength.MenuManager = this.ribbonControl1;
            this.txtLength.Name = "txtLength";
            this.txtLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLength.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtLength.Size = new System.Drawing.Size(146, 20);
            this.txtLength.StyleController = this.layoutControl1;
            this.txtLength.TabIndex = 14;
            // 
            // txtWidth
            // 
            this.txtWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWidth.Location = new System.Drawing.Point(718, 87);
            this.txtWidth.MenuManager = this.ribbonControl1;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWidth.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtWidth.Size = new System.Drawing.Size(146, 20);
            this.txtWidth.StyleController = this.layoutControl1;
            this.txtWidth.TabIndex = 15;
            // 
            // txtThk
            // 
            this.txtThk.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThk.Location = new System.Drawing.Point(868, 87);
            this.txtThk.MenuManager = this.ribbonControl1;
            this.txtThk.Name = "txtThk";
            this.txtThk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtThk.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtThk.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtThk.Size = new System.Drawing.Size(146, 20);
            this.txtThk.StyleController = this.layoutControl1;
            this.txtThk.TabIndex = 16;
            // 
            // txtCnt
            // 
            this.txtCnt.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCnt.Location = new System.Drawing.Point(1018, 46);
            this.txtCnt.MenuManager = this.ribbonControl1;
            this.txtCnt.Name = "txtCnt";
            this.txtCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCnt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtCnt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtCnt.Properties.MaxValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.txtCnt.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCnt.Size = new System.Drawing.Size(145, 20);
            this.txtCnt.StyleController = this.layoutControl1;
            this.txtCnt.TabIndex = 17;
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(868, 251);
            this.txtType.MenuManager = this.ribbonControl1;
            this.txtType.Name = "txtType";
            this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtType.Properties.NullText = "";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(146, 20);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 33;
            this.txtType.Visible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(1171, 597);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 595);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(550, 564);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemCode,
            this.ItemName,
            this.ItemMappingName,
            this.ItemWidth,
            this.ItemLength,
            this.ItemInfo2,
            this.ItemInfo3,
            this.ItemInfo4,
            this.ItemInfo6,
            this.ItemInfo7,
            this.ItemInfo10,
            this.ItemThk,
            this.ItemInfo8,
            this.ItemInfo11,
            this.ItemInfo12,
            this.ItemInfo14,
            this.ItemInfo15,
            this.ItemType,
            this.ItemCnt,
            this.ItemInfo1,
            this.ItemInfo5,
            this.ItemInfo9,
            this.ItemInfo13,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(560, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(609, 277);
            // 
            // ItemCode
            // 
            this.ItemCode.Control = this.txtBaseMaterielCode;
            this.ItemCode.Location = new System.Drawing.Point(0, 0);
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Size = new System.Drawing.Size(150, 41);
            this.ItemCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemCode.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemName
            // 
            this.ItemName.Control = this.txtBaseMaterielName;
            this.ItemName.Location = new System.Drawing.Point(150, 0);
            this.ItemName.Name = "ItemName";
            this.ItemName.Size = new System.Drawing.Size(150, 41);
            this.ItemName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemName.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemMappingName
            // 
            this.ItemMappingName.Control = this.txtBaseMaterielMappingName;
            this.ItemMappingName.Location = new System.Drawing.Point(300, 0);
            this.ItemMappingName.Name = "ItemMappingName";
            this.ItemMappingName.Size = new System.Drawing.Size(150, 41);
            this.ItemMappingName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemMappingName.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemWidth
            // 
            this.ItemWidth.Control = this.txtWidth;
            this.ItemWidth.Location = new System.Drawing.Point(150, 41);
            this.ItemWidth.Name = "ItemWidth";
            this.ItemWidth.Size = new System.Drawing.Size(150, 41);
            this.ItemWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemWidth.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemLength
            // 
            this.ItemLength.Control = this.txtLength;
            this.ItemLength.Location = new System.Drawing.Point(0, 41);
            this.ItemLength.Name = "ItemLength";
            this.ItemLength.Size = new System.Drawing.Size(150, 41);
            this.ItemLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemLength.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo2
            // 
            this.ItemInfo2.Control = this.txtInfo2;
            this.ItemInfo2.Location = new System.Drawing.Point(0, 82);
            this.ItemInfo2.Name = "ItemInfo2";
            this.ItemInfo2.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo2.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo3
            // 
            this.ItemInfo3.Control = this.txtInfo3;
            this.ItemInfo3.Location = new System.Drawing.Point(150, 82);
            this.ItemInfo3.Name = "ItemInfo3";
            this.ItemInfo3.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo3.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo4
            // 
            this.ItemInfo4.Control = this.txtInfo4;
            this.ItemInfo4.Location = new System.Drawing.Point(300, 82);
            this.ItemInfo4.Name = "ItemInfo4";
            this.ItemInfo4.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo4.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo4.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo6
            // 
            this.ItemInfo6.Control = this.txtInfo6;
            this.ItemInfo6.Location = new System.Drawing.Point(0, 123);
            this.ItemInfo6.Name = "ItemInfo6";
            this.ItemInfo6.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo6.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo6.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo7
            // 
            this.ItemInfo7.Control = this.txtInfo7;
            this.ItemInfo7.Location = new System.Drawing.Point(150, 123);
            this.ItemInfo7.Name = "ItemInfo7";
            this.ItemInfo7.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo7.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo7.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo10
            // 
            this.ItemInfo10.Control = this.txtInfo10;
            this.ItemInfo10.Location = new System.Drawing.Point(0, 164);
            this.ItemInfo10.Name = "ItemInfo10";
            this.ItemInfo10.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo10.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo10.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemThk
            // 
            this.ItemThk.Control = this.txtThk;
            this.ItemThk.Location = new System.Drawing.Point(300, 41);
            this.ItemThk.Name = "ItemThk";
            this.ItemThk.Size = new System.Drawing.Size(150, 41);
            this.ItemThk.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemThk.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo8
            // 
            this.ItemInfo8.Control = this.txtInfo8;
            this.ItemInfo8.Location = new System.Drawing.Point(300, 123);
            this.ItemInfo8.Name = "ItemInfo8";
            this.ItemInfo8.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo8.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo8.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo11
            // 
            this.ItemInfo11.Control = this.txtInfo11;
            this.ItemInfo11.Location = new System.Drawing.Point(150, 164);
            this.ItemInfo11.Name = "ItemInfo11";
            this.ItemInfo11.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo11.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo11.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo12
            // 
            this.ItemInfo12.Control = this.txtInfo12;
            this.ItemInfo12.Location = new System.Drawing.Point(300, 164);
            this.ItemInfo12.Name = "ItemInfo12";
            this.ItemInfo12.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo12.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo12.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo14
            // 
            this.ItemInfo14.Control = this.txtInfo14;
            this.ItemInfo14.Location = new System.Drawing.Point(0, 205);
            this.ItemInfo14.Name = "ItemInfo14";
            this.ItemInfo14.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo14.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo14.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo15
            // 
            this.ItemInfo15.Control = this.txtInfo15;
            this.ItemInfo15.Location = new System.Drawing.Point(150, 205);
            this.ItemInfo15.Name = "ItemInfo15";
            this.ItemInfo15.Size = new System.Drawing.Size(150, 41);
            this.ItemInfo15.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo15.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemType
            // 
            this.ItemType.Control = this.txtType;
            this.ItemType.Location = new System.Drawing.Point(300, 205);
            this.ItemType.Name = "ItemType";
            this.ItemType.Size = new System.Drawing.Size(150, 41);
            this.ItemType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemType.TextSize = new System.Drawing.Size(102, 14);
            this.ItemType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ItemCnt
            // 
            this.ItemCnt.Control = this.txtCnt;
            this.ItemCnt.Location = new System.Drawing.Point(450, 0);
            this.ItemCnt.Name = "ItemCnt";
            this.ItemCnt.Size = new System.Drawing.Size(149, 41);
            this.ItemCnt.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemCnt.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo1
            // 
            this.ItemInfo1.Control = this.txtInfo1;
            this.ItemInfo1.Location = new System.Drawing.Point(450, 41);
            this.ItemInfo1.Name = "ItemInfo1";
            this.ItemInfo1.Size = new System.Drawing.Size(149, 41);
            this.ItemInfo1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo1.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo5
            // 
            this.ItemInfo5.Control = this.txtInfo5;
            this.ItemInfo5.Location = new System.Drawing.Point(450, 82);
            this.ItemInfo5.Name = "ItemInfo5";
            this.ItemInfo5.Size = new System.Drawing.Size(149, 41);
            this.ItemInfo5.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo5.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo9
            // 
            this.ItemInfo9.Control = this.txtInfo9;
            this.ItemInfo9.Location = new System.Drawing.Point(450, 123);
            this.ItemInfo9.Name = "ItemInfo9";
            this.ItemInfo9.Size = new System.Drawing.Size(149, 41);
            this.ItemInfo9.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo9.TextSize = new System.Drawing.Size(102, 14);
            // 
            // ItemInfo13
            // 
            this.ItemInfo13.Control = this.txtInfo13;
            this.ItemInfo13.Location = new System.Drawing.Point(450, 164);
            this.ItemInfo13.Name = "ItemInfo13";
            this.ItemInfo13.Size = new System.Drawing.Size(149, 41);
            this.ItemInfo13.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo13.TextSize = new System.Drawing.Size(102, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(450, 205);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(149, 41);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem10});
            this.layoutControlGroup3.Location = new System.Drawing.Point(560, 277);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(609, 318);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(492, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtUpload;
            this.layoutControlItem8.Location = new System.Drawing.Point(492, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.panel1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(599, 261);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // barEditSave
            // 
            this.barEditSave.Caption = "EditSave";
            this.barEditSave.Id = 40;
            this.barEditSave.Name = "barEditSave";
            this.barEditSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditSave_ItemClick);
            // 
            // NotStandardMaterialsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 628);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "NotStandardMaterialsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NotStandardMaterialsDialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NotStandardMaterialsDialog_FormClosed);
            this.Load += new System.EventHandler(this.NotStandardMaterialsDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielMappingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMappingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
