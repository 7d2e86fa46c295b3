/*
 * Shows an inbound order's detail lines in a grid and records quality-test results for the focused
 * line: a defect quantity, a defect reason and a list of attachment files, which are then saved
 * through the inbound order details service. On load it fetches the purchase order, the purchase
 * order details and the inbound details for the caller-set view model, and binds them as
 * InBoundOrder rows. Each change of focused row fills the editors and draws the row's attachments
 * from its JSON ErrorAttachment string into panel1. It also traces the row through its purchase
 * order detail, requisition detail and order item pictures, and shows the first drawing in panel2.
 * Upload stores a file on the server and delete drops one from the list; both rewrite the row's
 * JSON in memory, and only Save sends the row's values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.DataV.Files;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.OrderItemDetailUploadPics;
using Fentavan.Warehouse.InBoundOrderDetails;
using Fentavan.Warehouse.PurchaseRequestionOrderDetails;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Content;
using Volo.Abp.Json;
using Fentavan.Warehouse.PurchaseOrders;
using Fentavan.Warehouse.PurchaseOrderDetails;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder
{
    public partial class QualityTestDialog : XtraForm , ITransientDependency
    {
        private readonly IOrderItemDetailUploadPicsAppService _orderItemDetailUploadPicsAppService;
        private readonly IPurchaseRequestionOrderDetailsAppService _purchaseRequestionOrderDetailsAppService;
        private readonly IPurchaseOrderDetailsAppService _purchaseOrderDetailsAppService;
        /// <summary>
        /// Used only for downloads: a token request followed by the download itself, in the open
        /// and save-as handlers.
        /// </summary>
        private readonly Fentavan.iShare.FileManagement.Files.iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        /// <summary>
        /// Used only by the upload button, to create the file on the server and get back the
        /// descriptor that is stored in the row's attachment JSON.
        /// </summary>
        private readonly Volo.FileManagement.Files.IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Set by the caller before the form is shown. Load reads its PONumber and InBoundOrderNo,
        /// and Save reads InBoundOrderNo again. When it is null, Load leaves the grid empty.
        /// </summary>
        public InBoundOrderViewModel _inBoundOrderViewModel;
        private readonly IPurchaseOrdersAppService _purchaseOrdersAppService;
        /// <summary>
        /// Keyed text lookup. Every caption and message in this form comes from indexing it with a
        /// key string.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IInBoundOrderDetailsAppService _inBoundOrderDetailsAppService;
        /// <summary>
        /// Row model bound to the grid. The grid columns bind by FieldName to SupplierName,
        /// PONumber, ItemCode, ItemName and PurchaseCnt. The handlers read and change the focused
        /// instance directly, so edits stay in the bound list until Save sends them.
        /// </summary>
        public class InBoundOrder
        {
            /// <summary>
            /// Copied from the inbound order detail's Id, and sent back as the Id of the update on
            /// Save.
            /// </summary>
            public Guid Id { get; set; }
            /// <summary>
            /// 供应商名称
            /// </summary>
            public string SupplierName { get; set; }

            /// <summary>
            /// Filled from the purchase order found by PONumber, and the same value goes on every
            /// row; it stays empty when no purchase order is found.
            /// </summary>
            public string SupplierCode { get; set; }
            /// <summary>
            /// 物料编码
            /// </summary>
            public string ItemCode { get; set; }
            /// <summary>
            /// 物料名称
            /// </summary>
            public string ItemName { get; set; }
            /// <summary>
            /// 采购单号
            /// </summary>
            public string PONumber { get; set; }
            /// <summary>
            /// 入库单数量
            /// </summary>
            public decimal? InBoundOrderCnt { get; set; }
            /// <summary>
            /// 采购数量
            /// </summary>
            public decimal? PurchaseCnt { get; set; }
            /// <summary>
            /// 质检次品数量
            /// </summary>
            public decimal? ErrorCnt { get; set; }
            /// <summary>
            /// 次品原因
            /// </summary>
            public string ErrorMsg { get; set; }
            /// <summary>
            /// 附件
            /// </summary>
            public string ErrorAttachment { get; set; }
            /// <summary>
            /// 采购订单溯源
            /// </summary>
            public string OrderId { get; set; }
            /// <summary>
            /// 厚度 
            /// </summary>
            public decimal Thk { get; set; }
            /// <summary>
            /// 宽度
            /// </summary>
            public decimal Width { get; set; }
            /// <summary>
            /// 长度 
            /// </summary>
            public decimal Leng { get; set; }
            /// <summary>
            /// 详细描述
            /// </summary>
            public string Specifications { get; set; }
            /// <summary>
            /// Key used by the focus handler to find the matching entry in
            /// _purchaseOrderDetailDtos; it is also passed through on Save.
            /// </summary>
            public Guid? PurchaseOrderDetailId { get; set; }
        }
        /// <summary>
        /// Parameters arrive through dependency injection. The class implements ABP's
        /// ITransientDependency, so each resolve yields a new form.
        /// </summary>
        public QualityTestDialog(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IInBoundOrderDetailsAppService inBoundOrderDetailsAppService,
            IPurchaseOrdersAppService purchaseOrdersAppService,
            IJsonSerializer jsonSerializer,
            Volo.FileManagement.Files.IFileDescriptorAppService fileDescriptorAppService,
            Fentavan.iShare.FileManagement.Files.iShareFileDescriptorAppService iShareFileDescriptorAppService,
            IPurchaseOrderDetailsAppService purchaseOrderDetailsAppService,
            IPurchaseRequestionOrderDetailsAppService purchaseRequestionOrderDetailsAppService,
             IOrderItemDetailUploadPicsAppService orderItemDetailUploadPicsAppService)
        {
            _orderItemDetailUploadPicsAppService = orderItemDetailUploadPicsAppService;
            _purchaseRequestionOrderDetailsAppService = purchaseRequestionOrderDetailsAppService;
            _purchaseOrderDetailsAppService = purchaseOrderDetailsAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            _purchaseOrdersAppService = purchaseOrdersAppService;
            _inBoundOrderDetailsAppService = inBoundOrderDetailsAppService;
            _objectMapper = objectMapper;
            L = l;
            // InitData must run after InitializeComponent, because it sets text on controls that
            // InitializeComponent creates.
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Row count for arrayList. It is read once when the static fields initialize, so changing
        /// it later does not resize the array.
        /// </summary>
        public static int a = 4;
        /// <summary>
        /// Static, so one table is shared by every instance of this dialog. With a = 4 it has four
        /// rows of three strings, and GenerateControls fills it.
        /// </summary>
        public static string[,] arrayList = new string[a, 3];//[图片所在的panel名称，btm名称，btn是否可见]
        public static int v = 4;
        /// <summary>
        /// Same layout as arrayList, but filled by GenerateControlsOrderItemDetailupload from
        /// panel2 instead of panel1.
        /// </summary>
        public static string[,] arrayListv = new string[v, 3];//[图片所在的panel名称，btm名称，btn是否可见]

        /// <summary>
        /// Replaces designer placeholder text with localized captions and applies the shared form
        /// styling.
        /// </summary>
        private void InitData()
        {
            this.Controls.SetControlsStyle(null, "");
            // Appending "" turns each lookup result into a plain string before it is assigned; the
            // same idiom recurs below.
            this.SetFormControlsStyle(L["Warehouse::Permission:QualityTest"] + "", L, "Warehouse");
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            foreach (var c in gridView_InBoundOrderDetail.Columns.ToList())
            {
                // Grid captions are built from each column's FieldName; for example, FieldName
                // "PONumber" gives the key "Warehouse::InBoundOrderDetail:PONumber".
                c.Caption = L["Warehouse::InBoundOrderDetail:" + c.FieldName];
            }
            gridView_InBoundOrderDetail.GroupPanelText = L["Warehouse::QualityTestMaterial"] + "";
            groupControl2.Text = L["Warehouse::QualityTest:ErrorMsg"] + "";
            groupControl1.Text = L["Warehouse::ErrorInvoiceAttachment"] + "";
            labelControl1.Text = L["Warehouse::InBoundOrderDetail:AcceptInBoundOrderCnt"] + "";
            labelControl2.Text = L["Warehouse::InBoundOrderDetail:ErrorCnt"] + "";
            labelControl3.Text = L["Warehouse::InBoundOrderDetail:ErrorMsg"] + "";
            btnUploadPaymentVvoucher.Text = L["Warehouse::InBoundOrderDetail:UploadErrorAttachment"] + "";
            groupControl3.Text = L["Warehouse::PaymentOrder:InvoiceAttachment"] + "";
        }
        /// <summary>
        /// Purchase order details for the dialog's PO number. Load fills it and the focus handler
        /// searches it to link a row to its requisition.
        /// </summary>
        private List<PurchaseOrderDetailDto> _purchaseOrderDetailDtos { set; get; }
        /// <summary>
        /// Full picture list for the focused row's order and item code. The focus handler sets it,
        /// and both drawing link handlers look up FileUploadId in it.
        /// </summary>
        private List<OrderItemDetailUploadPicDto> _orderItemDetailUploadPicDtos;

        /// <summary>
        /// Builds the grid rows once the form loads. The three service calls run one after another,
        /// and all of them are keyed by the caller-set view model.
        /// </summary>
        private async void QualityTestDialog_Load(object sender, EventArgs e)
        {           
            if (_inBoundOrderViewModel != null)
            {
                // Clears attachment and drawing cards left on the panels before new data is bound.
                panel1.Controls.Clear();
                panel2.Controls.Clear();
                    
                var purchaseOrder = await _purchaseOrdersAppService.GetPurchaseOrdersForPONumbersAsync(new GetPurchaseOrdersForPONumberInput()
                {
                    PONumbers = new List<string>()
                    {
                        _inBoundOrderViewModel.PONumber
                    }
                });
                // Only the first purchase order returned supplies the supplier code and name.
                var purchaseOrderDto = purchaseOrder.FirstOrDefault();
                // Cached for the focus handler, which looks up each row's PurchaseOrderDetailId in
                // this list.
                _purchaseOrderDetailDtos = await _purchaseOrderDetailsAppService.GetPurchaseOrderDetailsForPONumberAsync(_inBoundOrderViewModel.PONumber);
                // Empty strings stay as the supplier values when no purchase order comes back.
                string supplierCode = "";
                string supplierName = "";
                if(purchaseOrderDto != null)
                {
                    supplierCode = purchaseOrderDto.SupplierCode;
                    supplierName = purchaseOrderDto.SupplierName;
                }
                // Despite the variable name, these are the inbound order details for the
                // InBoundOrderNo, one per grid row.
                var purchaseOrderDetailDtos = await _inBoundOrderDetailsAppService.GetInBoundOrderDetailsForInBoundOrderNoAsync(_inBoundOrderViewModel.InBoundOrderNo);
                List<InBoundOrder> inBoundOrderViewModels = new List<InBoundOrder>();
                // A null or empty result still binds an empty list, so the grid shows no rows
                // rather than stale data.
                if (purchaseOrderDetailDtos != null && purchaseOrderDetailDtos.Count > 0)
                {
                   
                    foreach (var d in purchaseOrderDetailDtos)
                    {
                        InBoundOrder inBoundOrder = new InBoundOrder();
                        inBoundOrder.Id = d.Id;
                        inBoundOrder.ItemCode = d.ItemCode;
                        inBoundOrder.ItemName = d.ItemName;
                        inBoundOrder.PONumber = d.PONumber;                        
                        inBoundOrder.PurchaseCnt = d.PurchaseCnt;
                        inBoundOrder.InBoundOrderCnt = d.InBoundOrderCnt;
                        inBoundOrder.SupplierCode = supplierCode;
                        inBoundOrder.SupplierName = supplierName;
                        inBoundOrder.ErrorMsg = d.ErrorMsg;
                        inBoundOrder.ErrorCnt = d.ErrorCnt;
                        inBoundOrder.ErrorAttachment = d.ErrorAttachment;
                        inBoundOrder.Thk = d.Thk;
                        inBoundOrder.Leng = d.Leng;
                        inBoundOrder.Specifications = d.Specifications;
                        inBoundOrder.PurchaseOrderDetailId = d.PurchaseOrderDetailId;
                        inBoundOrderViewModels.Add(inBoundOrder);
                    }
                }
             
                // The editors and panels on the right are filled per row by the focused-row
                // handler, not here.
                gridControl_InBoundOrderDetail.DataSource = inBoundOrderViewModels;
                gridView_InBoundOrderDetail.LoadLayoutString(String.Empty);
            }
        }
        /// <summary>
        /// Draws picture cards into panel2, two per row, each with an icon, the file name, and open
        /// and save-as links. The only caller passes a one-item list, so one card at the top left
        /// is the usual result.
        /// </summary>
        private void BindFileView(List<OrderItemDetailUploadPicDto> fileInfo)
        {
            // An empty list returns without clearing panel2, so earlier cards stay on screen.
            if (fileInfo.Any())
            {
                this.panel2.Controls.Clear();
                // Layout trace: card 1 is odd, so nTop = 0, iXrowA = 1, x = 8, y = 1+0+5 = 6. Card
                // 2 is at x = 268, y = 6. Card 3 gets nTop = 100 and iXrowA = 2, so y = 1+100+10 =
                // 111. Rows therefore fall 105 pixels apart.
                int nTop = 0;
                int iXrow = 0;
                int iXrowA = 0;
                int nLeft = 1;
                int panelCount = 1;
                foreach (OrderItemDetailUploadPicDto file in fileInfo)
                {
                    int left = 8;
                    // Even-numbered cards go into the right column and advance iXrow, so the next
                    // odd card starts a new row lower down.
                    if (panelCount % 2 == 0)
                    {
                        left += 260;
                        iXrow++;
                    }
                    else
                    {
                        nTop = 100 * iXrow;
                        iXrowA++;
                    }
                    // Gives a lowercase extension with no dot; for example, "Plan.PDF" gives
                    // "pdf", which picks the icon below.
                    var extensionWithoutDot = System.IO.Path.GetExtension(file.DrawPic).TrimStart('.').ToLower();
                    var itemPanel = new GroupBox();
                    itemPanel.Size = new System.Drawing.Size(250, 100);

                    itemPanel.Location = new System.Drawing.Point(left, nLeft + nTop + 5 * iXrowA);

                    itemPanel.Font = new System.Drawing.Font("Microsoft YaHei UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    // The "00" format pads the card number, so card 1 is titled with "-01" and
                    // card 12 with "-12".
                    itemPanel.Text = L["SplitOrder::AuditOrderDialog:Drawings"] + "-" + panelCount.ToString("00");
                    itemPanel.Name = "pp" + panelCount.ToString();
                    this.panel2.Controls.Add(itemPanel);

                    PictureBox pictureBox1 = new PictureBox();
                    pictureBox1.Size = new System.Drawing.Size(45, 45);
                    pictureBox1.Location = new System.Drawing.Point(10, 23);
                    pictureBox1.SizeMode = PictureBoxSizeMode.Zoom; pictureBox1.Image = GetResourcesImageForExtension(extensionWithoutDot); pictureBox1.Name = "pic_pp" + panelCount.ToString();
                    itemPanel.Controls.Add(pictureBox1);

                    LinkLabel lblFileName = new LinkLabel();
                    lblFileName.Size = new System.Drawing.Size(230, 23);
                    lblFileName.Location = new System.Drawing.Point(10, 75);
                    lblFileName.FlatStyle = FlatStyle.Flat;
                    lblFileName.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    lblFileName.Text = file.DrawPic;
                    lblFileName.Name = "linkFile_pp" + panelCount.ToString();
                    lblFileName.LinkBehavior = LinkBehavior.NeverUnderline;
                    itemPanel.Controls.Add(lblFileName);

                    Label lblFileExtension = new Label();
                    lblFileExtension.Size = new System.Drawing.Size(190, 23);
                    lblFileExtension.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    lblFileExtension.Location = new System.Drawing.Point(55, 24);
                    lblFileExtension.Name = "lab_pp" + panelCount.ToString();
                    itemPanel.Controls.Add(lblFileExtension);

                    
                    LinkLabel lblOpenFile = new LinkLabel();
                    lblOpenFile.Size = new System.Drawing.Size(40, 23);
                    lblOpenFile.Location = new System.Drawing.Point(95, 49);
                    lblOpenFile.FlatStyle = FlatStyle.Flat;
                    lblOpenFile.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    lblOpenFile.Text = L["Warehouse::Permission:Open"];
                    // The name carries the picture's FileUploadId after a '|', for example
                    // "linkOpen_orderItemDetailUplaodPic1|<guid>". The click handler splits on
                    // '|', so the prefix must never contain that character.
                    lblOpenFile.Name = "linkOpen_orderItemDetailUplaodPic" + panelCount.ToString() + "|" + file.FileUploadId.ToString();
                    lblOpenFile.LinkBehavior = LinkBehavior.HoverUnderline;
                    lblOpenFile.Click += LinkOpen_orderItemDetailUplaodPic_Click;

                    itemPanel.Controls.Add(lblOpenFile);

                    var lblSaveFile = new LinkLabel();
                    lblSaveFile.Size = new System.Drawing.Size(50, 23);
                    lblSaveFile.Location = new System.Drawing.Point(135, 49);
                    lblSaveFile.FlatStyle = FlatStyle.Flat;
                    lblSaveFile.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    lblSaveFile.Text = L["Warehouse::Permission:SaveAs"];
                    // Same encoding as the open link, so the save-as handler can get the
                    // FileUploadId back from the name.
                    lblSaveFile.Name = "linkSave_orderItemDetailUplaodPic" + panelCount.ToString() + "|" + file.FileUploadId.ToString();
                    lblSaveFile.LinkBehavior = LinkBehavior.HoverUnderline;
                    lblSaveFile.Click += LinkSave_orderItemDetailUplaodPic_Click;
                    itemPanel.Controls.Add(lblSaveFile);
                    // Counts every card, so the next card's column and row follow from this value
                    // being odd or even.
                    panelCount++;
                }
                // Runs only after all cards are added, so that the table walk below sees the
                // finished panel.
                GenerateControlsOrderItemDetailupload();
            }
        }     
        /// <summary>
        /// Opens a drawing: it gets the FileUploadId from the clicked link's name and resolves it
        /// against the cached picture list. It downloads the file into the temp folder and opens it
        /// with the program associated with its type.
        /// </summary>
        private async void LinkOpen_orderItemDetailUplaodPic_Click(object sender, EventArgs e)
        {
            var strId = (sender as LinkLabel).Name;
            var info = strId.Split('|');
            // Only names with exactly one '|' go on; any other shape does nothing.
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var fileUploadId = Guid.Parse(info[1].ToString());
                    // The lookup uses the list cached for the row that was focused last, so it
                    // finds only that row's pictures.
                    var file = _orderItemDetailUploadPicDtos.Where(w => w.FileUploadId == fileUploadId).FirstOrDefault();
                    if (file != null)
                    {
                        FentavanFileDownloadDto dto = new FentavanFileDownloadDto();
                        dto.Id = file.FileUploadId;
                        // Two steps in this order: the first call returns a token, which is put on
                        // the same dto before the download call.
                        var download = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(dto);
                        dto.Token = download.Token;
                        string sourcePath = System.IO.Path.GetTempPath();
                        // Only the file name part of DrawPic is kept; for example,
                        // "drawings/plan.pdf" becomes the temp folder joined with "plan.pdf".
                        // FileMode.Create below replaces an older temp file of the same name.
                        var filePath = Path.Combine(sourcePath, Path.GetFileName(file.DrawPic));
                        using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(dto))
                        {
                            // The stream is closed before the file is opened, so its contents are
                            // flushed and the file is released for the other program.
                            FileStream fs = new FileStream(filePath, FileMode.Create);
                            await fileDolown.GetStream().CopyToAsync(fs);
                            fs.Close();
                        }
                        if (System.IO.File.Exists(filePath))
                        {
                            // Process.Start with a document path hands the file to the program the
                            // system associates with its extension.
                            System.Diagnostics.Process.Start(filePath);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Saves a drawing to a path the user picks, downloaded as the open link downloads it.
        /// </summary>
        private async void LinkSave_orderItemDetailUplaodPic_Click(object sender, EventArgs e)
        {
            // The name has the same "prefix|FileUploadId" shape that BindFileView writes.
            var info = (sender as LinkLabel).Name.Split('|');
            // When the name does not have exactly two parts, or no cached picture matches, file
            // ends up null and the handler returns.
            var file = info.Length == 2 ? _orderItemDetailUploadPicDtos.FirstOrDefault(w => w.FileUploadId == Guid.Parse(info[1])) : null;
            if (file == null)
            {
                return;
            }
            // Suggests the drawing's own file name, without any folder part of DrawPic.
            var saveFileDialog = new SaveFileDialog { FileName = Path.GetFileName(file.DrawPic) };
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            FentavanFileDownloadDto dto = new FentavanFileDownloadDto();
            dto.Id = file.FileUploadId;
            dto.Token = (await _iShareFileDescriptorAppService.GetDownloadTokenAsync(dto)).Token;
            // Both the download and the target stream are disposed when the block ends, so the
            // saved file is complete and closed afterwards.
            using (var download = await _iShareFileDescriptorAppService.GetDownloadAsync(dto))
            using (var fs = new FileStream(saveFileDialog.FileName, FileMode.Create))
            {
                await download.GetStream().CopyToAsync(fs);
            }
        }


        /// <summary>
        /// Walks panel2 and fills arrayListv. For each Panel child that holds a Button, it stores
        /// the panel name, the button name and "1" or "0" for the button's visibility. Row c
        /// advances once per Panel child.
        /// </summary>
        public void GenerateControlsOrderItemDetailupload()
        {
            var c = 0;
            var d = 0;
            // Only direct Panel children count; other control types, such as the GroupBox cards,
            // are skipped without using a row.
            foreach (Control control in panel2.Controls)
            {
                //图片
                if (control is System.Windows.Forms.Panel panel)
                {
                    foreach (Control control1 in panel.Controls)
                    {
                        if (control1 is Button btn)
                        {
                            // d stays 0, so the three values always go to columns 0, 1 and 2 of
                            // row c, and a later button in the same panel overwrites an earlier
                            // one.
                            arrayListv[c, d] = panel.Name;
                            arrayListv[c, d + 1] = btn.Name;
                            var isHas = "0";//主要就是标记
                            if (btn.Visible)
                            {
                                isHas = "1";
                            }
                            arrayListv[c, d + 2] = isHas;
                        }
                    }
                    // The table has four rows, so at most four Panel children can be recorded.
                    c++;
                }
            }
        }
        /// <summary>
        /// Rebuilds panel1 from a JSON list of file descriptors, sorted by CreationTime so that
        /// cards keep upload order whatever the JSON order. Each card has delete, open and save-as
        /// links carrying the descriptor Id.
        /// </summary>
        private async Task BindAttachment(string AttachmentStr)
        {
            // A null or blank string returns at once, leaving panel1 and txtFileName as they were.
            // The JSON text "[]" is not blank, so deleting the last attachment does clear the
            // panel.
            if (!string.IsNullOrWhiteSpace(AttachmentStr))
            {
                txtFileName.Text = "";
                this.panel1.Controls.Clear();
                var fileDescriptorDatas = new List<Volo.FileManagement.Files.FileDescriptorDto>();
                // Yields the descriptors as stored on the row; the upload and delete handlers
                // write this same format back with Serialize.
                fileDescriptorDatas = _jsonSerializer.Deserialize<List<Volo.FileManagement.Files.FileDescriptorDto>>(AttachmentStr);
                //按创建时间排序
                fileDescriptorDatas = fileDescriptorDatas.OrderBy(d => d.CreationTime).ToList();
                //循环判断加页签
                if (fileDescriptorDatas.Count() > 0)
                {
                    // Same two-column placement as in BindFileView; card 3, for example, lands at
                    // x = 8, y = 111.
                    int nTop = 0;
                    int iXrow = 0;
                    int iXrowA = 0;
                    int nLeft = 1;
                    int panelCount = 1;
                    // Starts at 1 and rises once per card, like panelCount, so the number in a
                    // card's title matches the number in its control names.
                    int panelCount1 = 1;
                    foreach (var fileData in fileDescriptorDatas)
                    {
                        int left = 8;
                        if (panelCount % 2 == 0)
                        {
                            left += 260;
                            iXrow++;
                        }
                        else
                        {
                            nTop = 100 * iXrow;
                            iXrowA++;
                        }
                        // Lowercase extension without the dot, taken from the descriptor's Name,
                        // to choose the icon.
                        var extensionWithoutDot = System.IO.Path.GetExtension(fileData.Name).TrimStart('.').ToLower();
                        var itemPanel = new GroupBox();
                        itemPanel.Size = new System.Drawing.Size(250, 100);

                        itemPanel.Location = new System.Drawing.Point(left, nLeft + nTop + 5 * iXrowA);

                        itemPanel.Font = new System.Drawing.Font("Microsoft YaHei UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        itemPanel.Text = L["Warehouse::InBoundOrderDetail:ErrorAttachment"] + "-" + panelCount1.ToString("00");
                        // Attachment cards use the "p" prefix and drawing cards use "pp", so names
                        // from the two panels differ.
                        itemPanel.Name = "p" + panelCount.ToString();
                        panelCount1++;
                        this.panel1.Controls.Add(itemPanel);

                        PictureBox pictureBox1 = new PictureBox();
                        pictureBox1.Size = new System.Drawing.Size(45, 45);
                        pictureBox1.Location = new System.Drawing.Point(10, 23);
                        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom; pictureBox1.Image = GetResourcesImageForExtension(extensionWithoutDot); pictureBox1.Name = "pic_p" + panelCount.ToString();
                        itemPanel.Controls.Add(pictureBox1);
                        LinkLabel lblFileName = new LinkLabel();
                        lblFileName.Size = new System.Drawing.Size(230, 23);
                        lblFileName.Location = new System.Drawing.Point(10, 75);
                        lblFileName.FlatStyle = FlatStyle.Flat;
                        lblFileName.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lblFileName.Text = fileData.Name;
                        lblFileName.Name = "linkFile_p" + panelCount.ToString();
                        lblFileName.LinkBehavior = LinkBehavior.NeverUnderline;
                        itemPanel.Controls.Add(lblFileName);

                        Label lblFileExtension = new Label();
                        lblFileExtension.Size = new System.Drawing.Size(190, 23);
                        lblFileExtension.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lblFileExtension.Location = new System.Drawing.Point(55, 24);
                        lblFileExtension.Name = "lab_P" + panelCount.ToString();
                        itemPanel.Controls.Add(lblFileExtension);

                        LinkLabel lbl1 = new LinkLabel();
                        lbl1.Size = new System.Drawing.Size(40, 23);
                        lbl1.Location = new System.Drawing.Point(55, 49);
                        lbl1.FlatStyle = FlatStyle.Flat;
                        lbl1.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lbl1.Text = L["Warehouse::Permission:Delete"];
                        // For example, "linkDelete_p2|<descriptor id>". LinkDelete_Click gets the
                        // Id back by splitting on '|'.
                        lbl1.Name = "linkDelete_p" + panelCount.ToString() + "|" + fileData.Id.ToString();
                        lbl1.LinkBehavior = LinkBehavior.HoverUnderline;
                        lbl1.Click += LinkDelete_Click;
                        
                        itemPanel.Controls.Add(lbl1);

                        LinkLabel lbl3 = new LinkLabel();
                        lbl3.Size = new System.Drawing.Size(40, 23);
                        lbl3.Location = new System.Drawing.Point(95, 49);
                        lbl3.FlatStyle = FlatStyle.Flat;
                        lbl3.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lbl3.Text = L["Warehouse::Permission:Open"];
                        // The open link sits at x = 95, between delete at 55 and save-as at 135.
                        lbl3.Name = "linkOpen_p" + panelCount.ToString() + "|" + fileData.Id.ToString();
                        lbl3.LinkBehavior = LinkBehavior.HoverUnderline;
                        lbl3.Click += LinkOpen_Click;

                        itemPanel.Controls.Add(lbl3);

                        

                        var lbl2 = new LinkLabel();
                        lbl2.Size = new System.Drawing.Size(50, 23);
                        lbl2.Location = new System.Drawing.Point(135, 49);
                        lbl2.FlatStyle = FlatStyle.Flat;
                        lbl2.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lbl2.Text = L["Warehouse::Permission:SaveAs"];
                        lbl2.Name = "linkSave_p" + panelCount.ToString() + "|" + fileData.Id.ToString();
                        lbl2.LinkBehavior = LinkBehavior.HoverUnderline;
                        lbl2.Click += LinkSave_Click;

                        itemPanel.Controls.Add(lbl2);

                        panelCount++;
                    }
                    // Runs only when at least one card was built, after the whole panel is filled.
                    GenerateControls();
                }
            }
        }

        /// <summary>
        /// Saves one attachment to a path the user picks. The descriptor is found in the focused
        /// row's ErrorAttachment JSON by the Id encoded in the link name, not from the card itself.
        /// </summary>
        private async void LinkSave_Click(object sender, EventArgs e)
        {
            // Reads the focused row rather than the card's owner; these match because the focus
            // handler redraws panel1 for each row.
            var inBoundOrderVm = gridView_InBoundOrderDetail.GetFocusedRow() as InBoundOrder;
            string attchmentFileStr = inBoundOrderVm.ErrorAttachment;
            var strId = (sender as LinkLabel).Name;
            var fileDescriptorDatas = new List<Volo.FileManagement.Files.FileDescriptorDto>();
            fileDescriptorDatas = _jsonSerializer.Deserialize<List<Volo.FileManagement.Files.FileDescriptorDto>>(attchmentFileStr);
            var info = strId.Split('|');
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var fileId = Guid.Parse(info[1].ToString());
                    var file = fileDescriptorDatas.Where(w => w.Id == fileId).FirstOrDefault();
                    if (file != null)
                    {
                        SaveFileDialog savaFileDialog = new SaveFileDialog();
                        var extensionWithoutDot = System.IO.Path.GetExtension(file.Name);
                        // The first pair of the filter shows the stored file's extension, for
                        // example "files|*.pdf" for "a.pdf", and FilterIndex 1 selects that pair.
                        savaFileDialog.Filter = "files|*" + extensionWithoutDot + "|*.*|";
                        savaFileDialog.FilterIndex = 1;
                        if (savaFileDialog.ShowDialog() == DialogResult.OK)
                        {

                            var filePath = savaFileDialog.FileName;
                            var extensionWithoutDot_1 = System.IO.Path.GetExtension(file.Name);
                            var extensionWithoutDot_2 = System.IO.Path.GetExtension(savaFileDialog.FileName);
                            // Replaces the extension the user typed with the stored file's
                            // extension; for example, "C:\out\report.txt" with stored "a.pdf"
                            // becomes "C:\out\report.pdf". Every occurrence of that text in the
                            // path is replaced, not only the final one.
                            filePath = filePath.Replace(extensionWithoutDot_2, extensionWithoutDot_1);
                            FentavanFileDownloadDto dto = new FentavanFileDownloadDto();
                            dto.Id = file.Id;
                            // Same token-then-download order as the other download handlers.
                            var download = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(dto);
                            dto.Token = download.Token;
                            using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(dto))
                            {
                                // Closed inside the using block, so the file is complete before
                                // the download object is disposed.
                                FileStream saveFileStream = new FileStream(filePath, FileMode.Create);
                                await fileDolown.GetStream().CopyToAsync(saveFileStream);
                                saveFileStream.Close();
                            }

                        }

                    }
                }
            }
        }
        /// <summary>
        /// Opens one attachment: it finds the descriptor in the focused row's JSON by the Id in the
        /// link name, downloads it into the temp folder under its own name, then opens it with the
        /// associated program.
        /// </summary>
        private async void LinkOpen_Click(object sender, EventArgs e)
        {
            var inBoundOrderVm = gridView_InBoundOrderDetail.GetFocusedRow() as InBoundOrder;
            string attchmentFileStr = inBoundOrderVm.ErrorAttachment;
            var strId = (sender as LinkLabel).Name;
            var fileDescriptorDatas = new List<Volo.FileManagement.Files.FileDescriptorDto>();
            // The JSON is parsed on every click, so the lookup always reflects the row's current
            // ErrorAttachment after uploads and deletes.
            fileDescriptorDatas = _jsonSerializer.Deserialize<List<Volo.FileManagement.Files.FileDescriptorDto>>(attchmentFileStr);
            var info = strId.Split('|');
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var fileId = Guid.Parse(info[1].ToString());
                    var file = fileDescriptorDatas.Where(w => w.Id == fileId).FirstOrDefault();
                    if (file != null)
                    {
                        FentavanFileDownloadDto dto = new FentavanFileDownloadDto();
                        dto.Id = file.Id;
                        var download = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(dto);
                        dto.Token = download.Token;
                        string sourcePath = System.IO.Path.GetTempPath();
                        // Two attachments with the same name share one temp path, so opening one
                        // replaces the other's temp copy.
                        var filePath = Path.Combine(sourcePath, Path.GetFileName(file.Name));
                        using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(dto))
                        {
                            FileStream fs = new FileStream(filePath, FileMode.Create);
                            await fileDolown.GetStream().CopyToAsync(fs);
                            fs.Close();
                        }
                        if (System.IO.File.Exists(filePath))
                        {
                            // Runs only when the temp file exists after the copy.
                            System.Diagnostics.Process.Start(filePath);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Removes one attachment from the focused row after the user confirms. Only the row's JSON
        /// changes here; the new list reaches the server only when Save sends ErrorAttachment.
        /// </summary>
        private async void LinkDelete_Click(object sender, EventArgs e)
        {
            var inBoundOrderVm = gridView_InBoundOrderDetail.GetFocusedRow() as InBoundOrder;
            string attchmentFileStr = inBoundOrderVm.ErrorAttachment;
            // Any answer other than Yes returns before the link name is even parsed.
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            var strId = (sender as LinkLabel).Name;
            var fileDescriptorDatas = new List<Volo.FileManagement.Files.FileDescriptorDto>();
            fileDescriptorDatas = _jsonSerializer.Deserialize<List<Volo.FileManagement.Files.FileDescriptorDto>>(attchmentFileStr);
            var info = strId.Split('|');
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var fileId = Guid.Parse(info[1].ToString());
                    var file = fileDescriptorDatas.Where(w => w.Id == fileId).FirstOrDefault();
                    if (file != null)
                    {
                        // Remove works because file is an element of the freshly deserialized list
                        // itself.
                        fileDescriptorDatas.Remove(file);
                        attchmentFileStr = _jsonSerializer.Serialize(fileDescriptorDatas);
                        // Redraws panel1 from the reduced list before the row is updated; when the
                        // list is now empty, the JSON is "[]" and the panel is cleared.
                        await BindAttachment(attchmentFileStr);
                        inBoundOrderVm.ErrorAttachment = attchmentFileStr;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the right side for the newly focused row. It traces the row to its first order
        /// item picture through three lookups, then sets the editors and draws the attachments. An
        /// overlay covers the form while this runs.
        /// </summary>
        private async void gridView_InBoundOrderDetail_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
            try
            {
                // The overlay is closed on both the success path and the catch path below, so a
                // failed lookup does not leave the form blocked.
                handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                var inBoundOrderVM = gridView_InBoundOrderDetail.GetFocusedRow() as InBoundOrder;
                if (inBoundOrderVM != null)
                {
                    // Needs the list cached by Load; without it, no drawing lookup is made and
                    // only the editors and attachments are refreshed.
                    if (_purchaseOrderDetailDtos != null && _purchaseOrderDetailDtos.Count > 0)
                    {
                        // Matches the row's nullable PurchaseOrderDetailId against each detail Id;
                        // a row with a null link finds nothing.
                        var PurchaseOrderDetailDto = _purchaseOrderDetailDtos.FirstOrDefault(d => d.Id == inBoundOrderVM.PurchaseOrderDetailId);
                        if (PurchaseOrderDetailDto != null)
                        {
                            if (PurchaseOrderDetailDto.PurchaseRequestionOrderDetailId != null)
                            {
                                if (PurchaseOrderDetailDto.PurchaseRequestionOrderDetailId != null)
                                {
                                    // The requisition detail supplies the OrderId and ItemCode
                                    // under which the item's pictures are stored.
                                    var purchaseRequestionOrderDetail = await _purchaseRequestionOrderDetailsAppService.GetAsync(PurchaseOrderDetailDto.PurchaseRequestionOrderDetailId.Value);
                                    if (purchaseRequestionOrderDetail != null)
                                    {
                                        var itemUploadPics = await _orderItemDetailUploadPicsAppService.GetOrderItemDetailUploadPicsForOrderWithItemCodeAsync(new GetOrderItemDetailUploadPicsInput()
                                        {
                                            OrderId = purchaseRequestionOrderDetail.OrderId,
                                            ItemCode = purchaseRequestionOrderDetail.ItemCode
                                        });
                                        // When nothing is found, panel2 and the cached picture
                                        // list keep whatever the previously focused row set.
                                        if (itemUploadPics != null && itemUploadPics.Count > 0)
                                        {
                                            // The whole list is cached for the link handlers,
                                            // though only the first picture is drawn.
                                            _orderItemDetailUploadPicDtos = null;
                                            _orderItemDetailUploadPicDtos = itemUploadPics;

                                            var fileData = itemUploadPics.FirstOrDefault();
                                            List<OrderItemDetailUploadPicDto> fileDatas = new List<OrderItemDetailUploadPicDto>();
                                            fileDatas.Add(fileData);
                                            // Passes a one-item list, so panel2 ends up with a
                                            // single card.
                                            BindFileView(fileDatas);
                                        }
                                    }
                                }
                            }
                        }
                      
                    }
                    // A null defect count shows as 0 instead of an empty spin editor.
                    textEdit_Errorcnt.EditValue = !inBoundOrderVM.ErrorCnt.HasValue ? 0 : inBoundOrderVM.ErrorCnt.Value;
                    textEdit_ErrorMsg.EditValue = inBoundOrderVM.ErrorMsg;
                    // Shown in a read-only editor, and used by the user as the upper bound when
                    // entering the defect count.
                    textEdit_InBoundOrderCnt.EditValue = inBoundOrderVM.InBoundOrderCnt;
                    // Attachments are drawn last, after the editors, from the row's stored JSON.
                    await BindAttachment(inBoundOrderVM.ErrorAttachment);
                }
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookups shows its message in a box instead of leaving the
                // async void handler.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }
        /// <summary>
        /// Maps a lowercase extension with no dot to a bundled icon. "docx" shares the DOC icon and
        /// "xlsx" the XLS icon; any other value, such as "jpg" or an empty string, falls back to
        /// the TXT icon.
        /// </summary>
        private Image GetResourcesImageForExtension(string extensionWithoutDot)
        {
            Image returnImg = null; switch (extensionWithoutDot)
            {
                case "doc":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.DOC_2x;
                    break;
                case "txt":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.TXT_2x;
                    break;
                case "pdf":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.PDF_2x;
                    break;
                case "ppt":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.PPT_2x;
                    break;
                case "xls":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.XLS_2x;
                    break;
                case "xlsx":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.XLS_2x;
                    break;
                case "png":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.PNG_2x;
                    break;
                case "zip":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.ZIP_2x;
                    break;
                case "docx":
                    returnImg = Fentavan.iShare.Client.Properties.Resources.DOC_2x;
                    break;
                default:
                    returnImg = Fentavan.iShare.Client.Properties.Resources.TXT_2x;
                    break;
            }
            return returnImg;
        }


        /// <summary>
        /// Same walk as GenerateControlsOrderItemDetailupload, but over panel1 into arrayList: one
        /// row per Panel child holding a Button, with its panel name, button name and visibility
        /// flag.
        /// </summary>
        public void GenerateControls()
        {
            var c = 0;
            var d = 0;
            // Only direct Panel children count; the GroupBox cards that BindAttachment adds are
            // not Panels.
            foreach (Control control in panel1.Controls)
            {
                //图片
                if (control is System.Windows.Forms.Panel panel)
                {
                    foreach (Control control1 in panel.Controls)
                    {
                        if (control1 is Button btn)
                        {
                            // d is always 0 here, so each Panel's last Button found is the one
                            // whose values remain in its row.
                            arrayList[c, d] = panel.Name;
                            arrayList[c, d + 1] = btn.Name;
                            var isHas = "0";//主要就是标记
                            if (btn.Visible)
                            {
                                isHas = "1";
                            }
                            arrayList[c, d + 2] = isHas;
                        }
                    }
                    // Row c advances per Panel child, and arrayList has a rows, so a fifth panel
                    // would need a fifth row.
                    c++;
                }

            }
        }

        /// <summary>
        /// Uploads one picked file, merges its descriptor into the focused row's attachment JSON
        /// and redraws panel1. It also copies the current defect count and reason from the editors
        /// into the row, ready for Save.
        /// </summary>
        private async void btnUploadPaymentVvoucher_Click(object sender, EventArgs e)
        {
            var inBoundOrderVm = gridView_InBoundOrderDetail.GetFocusedRow() as InBoundOrder;
            string attchmentFileStr = inBoundOrderVm.ErrorAttachment;
            OpenFileDialog of = new OpenFileDialog();
            // The description is empty and the patterns allow pdf, png, docx and xlsx files.
            of.Filter = "|*.pdf;*.png;*.docx;*.xlsx";
            // Single selection, so the loop below runs once per upload.
            of.Multiselect = false;
            if (of.ShowDialog() == DialogResult.OK)
            {
                List<Volo.FileManagement.Files.FileDescriptorDto> fileDescriptorDtos = new List<Volo.FileManagement.Files.FileDescriptorDto>();

                var fileDescriptorDatas = new List<Volo.FileManagement.Files.FileDescriptorDto>();
                foreach (string f in of.FileNames)
                {
                    // Shows the picked path in the read-only box above the attachment panel.
                    txtFileName.Text = f;

                    FileUploadInputDto dto = new FileUploadInputDto();
                    dto.Bytes = System.IO.File.ReadAllBytes(f);
                    dto.Name = System.IO.Path.GetFileName(f);
                    var mimeType = MimeMapping.GetMimeMapping(f);
                    var fileName = dto.Name;
                    var fileStream = System.IO.File.OpenRead(f);
                    // The file goes to the server as a stream, with its name and a MIME type that
                    // MimeMapping takes from the extension.
                    var fileDescriptorDto = await _fileDescriptorAppService.CreateAsync(null, new Volo.FileManagement.Files.CreateFileInputWithStream
                    {
                        File = new RemoteStreamContent(fileStream, fileName, mimeType),
                        Name = fileName
                    });
                    // A null result adds nothing, so the merge below only rewrites the existing
                    // list.
                    if (fileDescriptorDto != null)
                    {
                        fileDescriptorDtos.Add(fileDescriptorDto);
                    }
                    List<Volo.FileManagement.Files.FileDescriptorDto> paths = new List<Volo.FileManagement.Files.FileDescriptorDto>();
                    if (!string.IsNullOrWhiteSpace(attchmentFileStr))
                    {
                        // Existing descriptors come first and new ones are appended, which decides
                        // which entry the name check below keeps.
                        paths = _jsonSerializer.Deserialize<List<Volo.FileManagement.Files.FileDescriptorDto>>(attchmentFileStr);
                        paths.AddRange(fileDescriptorDtos);
                    }
                    else
                    {
                        paths = fileDescriptorDtos;
                    }
                    // Keeps the first descriptor for each trimmed name; for example, existing
                    // "a.pdf" plus a new upload named "a.pdf" keeps only the existing entry in the
                    // JSON.
                    foreach (var fileData in paths)
                    {
                        var isFile = fileDescriptorDatas.Where(t => t.Name.Trim() == fileData.Name.Trim()).FirstOrDefault();
                        if (isFile == null)
                        {
                            fileDescriptorDatas.Add(fileData);
                        }

                    }

                    // The merged list is serialized, drawn, then stored on the row, so the panel
                    // and the row's ErrorAttachment stay in step.
                    attchmentFileStr = _jsonSerializer.Serialize(fileDescriptorDatas);
                    await BindAttachment(attchmentFileStr);
                    inBoundOrderVm.ErrorAttachment = attchmentFileStr;
                    // Copies the spin editor's value as decimal text; the editor starts at 0, and
                    // the focus handler sets it to 0 for a null count.
                    inBoundOrderVm.ErrorCnt = Convert.ToDecimal(textEdit_Errorcnt.EditValue.ToString());
                    // A null reason editor leaves the row's ErrorMsg unchanged.
                    if(textEdit_ErrorMsg.EditValue != null)
                    inBoundOrderVm.ErrorMsg = textEdit_ErrorMsg.EditValue.ToString();
                }
            }
        }

        /// <summary>
        /// Sets DialogResult to Cancel, which closes the form when it was opened with ShowDialog.
        /// Row edits held in memory are not sent.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Sends the focused row only, as a single update holding its attachment JSON, keys, defect
        /// count and reason. The defect count must not exceed the received quantity.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
            try
            {
                handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                // Without a focused row nothing is sent and only the overlay is closed.
                var inBoundOrderViewModel = gridView_InBoundOrderDetail.GetFocusedRow() as InBoundOrder;
                if (inBoundOrderViewModel != null)
                {
                    QualitytestingInput input = new QualitytestingInput();
                    input.updateInBoundOrderDetailErrors = new List<Fentavan.Warehouse.InBoundOrderDetails.UpdateInBoundOrderDetailError>();
                    var newInput = new UpdateInBoundOrderDetailError();
                    newInput.ErrorAttachment = inBoundOrderViewModel.ErrorAttachment;
                    newInput.ItemCode = inBoundOrderViewModel.ItemCode;
                    newInput.PONumber = inBoundOrderViewModel.PONumber;
                    // The inbound order number comes from the dialog's view model, because the row
                    // model has no field for it.
                    newInput.InBoundOrderNo = _inBoundOrderViewModel.InBoundOrderNo;
                    newInput.Id = inBoundOrderViewModel.Id;
                    newInput.PurchaseOrderDetailId = inBoundOrderViewModel.PurchaseOrderDetailId;
                    // The count comes from the editor, not from the row, so a value typed after
                    // the last upload is still sent.
                    if (textEdit_Errorcnt.EditValue != null)
                    {
                        var errorCnt = Convert.ToDecimal(textEdit_Errorcnt.EditValue.ToString());
                        newInput.ErrorCnt = errorCnt;
                        // Example: received 10 with a defect count of 12 throws; the catch below
                        // shows the message and nothing is sent. When InBoundOrderCnt is null, the
                        // lifted comparison is false and no check applies.
                        if (newInput.ErrorCnt.Value > inBoundOrderViewModel.InBoundOrderCnt && inBoundOrderViewModel.InBoundOrderCnt != null)
                        {
                            throw new Exception(L["Warehouse::ErrorInputErrorCnt"]);
                        }
                    }
                    // A reason already stored on the row takes priority; the memo's text is used
                    // only when the row's reason is blank. For example, row "scratch" with memo
                    // "dent" sends "scratch".
                    if (string.IsNullOrWhiteSpace(inBoundOrderViewModel.ErrorMsg))
                    {
                        if (textEdit_ErrorMsg.EditValue != null)
                        {
                            newInput.ErrorMsg = textEdit_ErrorMsg.EditValue.ToString();
                        }
                    }
                    else
                        newInput.ErrorMsg = inBoundOrderViewModel.ErrorMsg;
                    // The input holds a list, but this form always adds exactly one entry.
                    input.updateInBoundOrderDetailErrors.Add(newInput);

                    // The success toast below shows only when this call completes without
                    // throwing.
                    await _inBoundOrderDetailsAppService.QualitytestInBoundOrderDetailAsync(input);

                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            catch (Exception ex)
            {
                // Covers both the count check and service failures; the overlay is still closed
                // after the message.
                XtraMessageBox.Show(ex.Message);
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        /// <summary>
        /// Read-only; it shows the last path picked for upload and is cleared whenever attachments
        /// are redrawn.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.SimpleButton btnUploadPaymentVvoucher;
        /// <summary>
        /// Holds the attachment cards that BindAttachment draws, and is cleared each time they are
        /// redrawn.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_InBoundOrderDetail;
        private DevExpress.XtraGrid.GridControl gridControl_InBoundOrderDetail;
        /// <summary>
        /// Starts at 0m. It is read through ToString and Convert.ToDecimal by both the upload and
        /// the save handlers.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit textEdit_Errorcnt;
        /// <summary>
        /// Defect reason editor. Save uses it only when the row has no stored reason.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit textEdit_ErrorMsg;
        /// <summary>
        /// Read-only display of the row's received quantity.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit textEdit_InBoundOrderCnt;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// Holds the drawing card that BindFileView draws.
        /// </summary>
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the read-only grid with an auto-filter row on the left, the quantity
        /// and reason group, the drawing group and the attachment group on the right, and Save and
        /// Cancel at the bottom right. It wires the click, focus-change and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            textEdit_Errorcnt = new DevExpress.XtraEditors.SpinEdit();
            textEdit_ErrorMsg = new DevExpress.XtraEditors.MemoEdit();
            textEdit_InBoundOrderCnt = new DevExpress.XtraEditors.SpinEdit();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            Save = new DevExpress.XtraEditors.SimpleButton();
            txtFileName = new DevExpress.XtraEditors.TextEdit();
            btnUploadPaymentVvoucher = new DevExpress.XtraEditors.SimpleButton();
            panel1 = new Panel();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView_InBoundOrderDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl_InBoundOrderDetail = new DevExpress.XtraGrid.GridControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_Errorcnt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_ErrorMsg.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_InBoundOrderCnt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFileName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridView_InBoundOrderDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_InBoundOrderDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            base.SuspendLayout();
            //
            // labelControl3
            //
            labelControl3.Location = new System.Drawing.Point(15, 86);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(70, 14);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "labelControl3";
            //
            // labelControl2
            //
            labelControl2.Location = new System.Drawing.Point(291, 34);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(70, 14);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "labelControl2";
            //
            // labelControl1
            //
            labelControl1.Location = new System.Drawing.Point(15, 34);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(70, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "labelControl1";
            //
            // groupControl2
            //
            groupControl2.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            groupControl2.Controls.Add(labelControl3);
            groupControl2.Controls.Add(labelControl2);
            groupControl2.Controls.Add(labelControl1);
            groupControl2.Controls.Add(textEdit_Errorcnt);
            groupControl2.Controls.Add(textEdit_ErrorMsg);
            groupControl2.Controls.Add(textEdit_InBoundOrderCnt);
            groupControl2.Location = new System.Drawing.Point(560, 12);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(544, 167);
            groupControl2.TabIndex = 14;
            groupControl2.Text = "groupControl2";
            //
            // textEdit_Errorcnt
            //
            textEdit_Errorcnt.EditValue = 0m;
            textEdit_Errorcnt.Location = new System.Drawing.Point(291, 54);
            textEdit_Errorcnt.Name = "textEdit_Errorcnt";
            textEdit_Errorcnt.Properties.Appearance.Options.UseTextOptions = true;
            textEdit_Errorcnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            textEdit_Errorcnt.Properties.AutoHeight = false;
            textEdit_Errorcnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            textEdit_Errorcnt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            textEdit_Errorcnt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            textEdit_Errorcnt.Size = new System.Drawing.Size(225, 24);
            textEdit_Errorcnt.TabIndex = 3;
            //
            // textEdit_ErrorMsg
            //
            textEdit_ErrorMsg.Location = new System.Drawing.Point(15, 103);
            textEdit_ErrorMsg.Name = "textEdit_ErrorMsg";
            textEdit_ErrorMsg.Size = new System.Drawing.Size(501, 53);
            textEdit_ErrorMsg.TabIndex = 5;
            //
            // textEdit_InBoundOrderCnt
            //
            textEdit_InBoundOrderCnt.EditValue = 0m;
            textEdit_InBoundOrderCnt.Location = new System.Drawing.Point(15, 54);
            textEdit_InBoundOrderCnt.Name = "textEdit_InBoundOrderCnt";
            textEdit_InBoundOrderCnt.Properties.Appearance.Options.UseTextOptions = true;
            textEdit_InBoundOrderCnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            textEdit_InBoundOrderCnt.Properties.AutoHeight = false;
            textEdit_InBoundOrderCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            textEdit_InBoundOrderCnt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            textEdit_InBoundOrderCnt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            textEdit_InBoundOrderCnt.Properties.ReadOnly = true;
            textEdit_InBoundOrderCnt.Size = new System.Drawing.Size(225, 24);
            textEdit_InBoundOrderCnt.TabIndex = 1;
            //
            // simpleButton2
            //
            simpleButton2.Location = new System.Drawing.Point(1006, 589);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(75, 23);
            simpleButton2.TabIndex = 13;
            simpleButton2.Text = "simpleButton2";
            simpleButton2.Click += simpleButton2_Click;
            //
            // Save
            //
            Save.Location = new System.Drawing.Point(895, 589);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(75, 23);
            Save.TabIndex = 12;
            Save.Text = "simpleButton1";
            Save.Click += Save_Click;
            //
            // txtFileName
            //
            txtFileName.Location = new System.Drawing.Point(5, 25);
            txtFileName.Name = "txtFileName";
            txtFileName.Properties.AutoHeight = false;
            txtFileName.Properties.ReadOnly = true;
            txtFileName.Size = new System.Drawing.Size(421, 24);
            txtFileName.TabIndex = 7;
            //
            // btnUploadPaymentVvoucher
            //
            btnUploadPaymentVvoucher.Location = new System.Drawing.Point(432, 25);
            btnUploadPaymentVvoucher.Name = "btnUploadPaymentVvoucher";
            btnUploadPaymentVvoucher.Size = new System.Drawing.Size(89, 23);
            btnUploadPaymentVvoucher.TabIndex = 5;
            btnUploadPaymentVvoucher.Text = "UploadPaymentVvoucher";
            btnUploadPaymentVvoucher.Click += btnUploadPaymentVvoucher_Click;
            //
            // panel1
            //
            panel1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            panel1.Location = new System.Drawing.Point(5, 52);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(534, 180);
            panel1.TabIndex = 2;
            //
            // groupControl1
            //
            groupControl1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            groupControl1.Controls.Add(txtFileName);
            groupControl1.Controls.Add(btnUploadPaymentVvoucher);
            groupControl1.Controls.Add(panel1);
            groupControl1.Location = new System.Drawing.Point(560, 337);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(544, 236);
            groupControl1.TabIndex = 11;
            groupControl1.Text = "groupControl1";
            //
            // gridColumn4
            //
            gridColumn4.Caption = "gridColumn4";
            gridColumn4.FieldName = "PurchaseCnt";
            gridColumn4.MinWidth = 10;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 24;
            //
            // gridColumn2
            //
            gridColumn2.Caption = "gridColumn2";
            gridColumn2.FieldName = "ItemName";
            gridColumn2.MinWidth = 10;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 24;
            //
            // gridColumn3
            //
            gridColumn3.Caption = "gridColumn3";
            gridColumn3.FieldName = "ItemCode";
            gridColumn3.MinWidth = 10;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 24;
            //
            // gridColumn1
            //
            gridColumn1.Caption = "gridColumn1";
            gridColumn1.FieldName = "PONumber";
            gridColumn1.MinWidth = 10;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 24;
            //
            // gridColumn7
            //
            gridColumn7.Caption = "gridColumn7";
            gridColumn7.FieldName = "SupplierName";
            gridColumn7.MinWidth = 10;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            gridColumn7.Width = 74;
            //
            // gridView_InBoundOrderDetail
            //
            gridView_InBoundOrderDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn7, gridColumn1, gridColumn3, gridColumn2, gridColumn4 });
            gridView_InBoundOrderDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_InBoundOrderDetail.GridControl = gridControl_InBoundOrderDetail;
            gridView_InBoundOrderDetail.Name = "gridView_InBoundOrderDetail";
            gridView_InBoundOrderDetail.OptionsBehavior.ReadOnly = true;
            gridView_InBoundOrderDetail.OptionsView.ShowAutoFilterRow = true;
            gridView_InBoundOrderDetail.FocusedRowObjectChanged += gridView_InBoundOrderDetail_FocusedRowObjectChanged;
            //
            // gridControl_InBoundOrderDetail
            //
            gridControl_InBoundOrderDetail.Location = new System.Drawing.Point(9, 12);
            gridControl_InBoundOrderDetail.MainView = gridView_InBoundOrderDetail;
            gridControl_InBoundOrderDetail.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            gridControl_InBoundOrderDetail.Name = "gridControl_InBoundOrderDetail";
            gridControl_InBoundOrderDetail.Size = new System.Drawing.Size(546, 560);
            gridControl_InBoundOrderDetail.TabIndex = 10;
            gridControl_InBoundOrderDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_InBoundOrderDetail });
            //
            // groupControl3
            //
            groupControl3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            groupControl3.Controls.Add(panel2);
            groupControl3.Location = new System.Drawing.Point(561, 187);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(543, 144);
            groupControl3.TabIndex = 15;
            groupControl3.Text = "groupControl3";
            //
            // panel2
            //
            panel2.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            panel2.Location = new System.Drawing.Point(5, 26);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(533, 113);
            panel2.TabIndex = 2;
            //
            // QualityTestDialog
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1113, 621);
            Controls.Add(groupControl3);
            Controls.Add(groupControl2);
            Controls.Add(simpleButton2);
            Controls.Add(Save);
            Controls.Add(groupControl1);
            Controls.Add(gridControl_InBoundOrderDetail);
            Name = "QualityTestDialog";
            Text = "QualityTestDialog";
            Load += new EventHandler(QualityTestDialog_Load);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_Errorcnt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_ErrorMsg.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_InBoundOrderCnt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFileName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridView_InBoundOrderDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_InBoundOrderDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
