/*
 * Shows a fixed-size dialog that lists order attachments as cards, two per row, each with a type
 * icon, the file name, and Open and Save As links. The caller must fill the public
 * _orderRequirementAttachmentViewModels list before the form loads, because the Load handler
 * passes it to BindFileView to build the cards. Each link's Name carries the attachment's
 * FileUploadId after a '|'. The click handlers take that id back out, find the attachment in the
 * same list, get a download token from the file service and stream the download to a file. Open
 * writes into the temp folder and then starts the file; Save As writes to the path the user picks.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.OrderPurchaseRequestionOrder.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.iShare.FileManagement.Files;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Volo.Abp.DependencyInjection;
using System.Diagnostics;
using Volo.Abp;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.Warehouse.OrderPurchaseRequestionOrder
{
    public partial class OrderRequestionOrderAttachmentDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// File service used by both click handlers: first to get a download token, then to get the
        /// download stream for that token.
        /// </summary>
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Source for the cards and for the click handlers' lookups by FileUploadId. It is read at
        /// Load and again on each click, so it must stay set while the dialog is open.
        /// </summary>
        public List<OrderRequirementAttachmentViewModel> _orderRequirementAttachmentViewModels;
        public static int a = 4;//定义控件一共个数
        public static string[,] arrayList = new string[a, 3];//创建二维数组
        public OrderRequestionOrderAttachmentDialog(ILocalizationConfiguration l,
            iShareFileDescriptorAppService iShareFileDescriptorAppService)
        {
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            L = l;
            InitializeComponent();

            // Runs after InitializeComponent because it styles and clears controls that the
            // designer code creates.
            InitData();
        }

        #region
        /// <summary>
        /// Applies the shared control and form styling, sets the localized title and group caption,
        /// and leaves panel1 empty until Load builds the cards.
        /// </summary>
        private void InitData()
        {
            //初始化控件样式
            this.Controls.SetControlsStyle(null, "", "", true);

            //初始化窗体样式
            this.SetFormControlsStyle(L["Warehouse::Permission:ViewAttachment"], L, "Warehouse", "", true, false, false, true);

            groupControl1.Text = L["Warehouse::PaymentOrder:InvoiceAttachment"];

            panel1.Controls.Clear();
        }

        #region byexcel呈现文件格式
        /// <summary>
        /// 绑定文件集合
        /// </summary>
        private void BindFileView(List<OrderRequirementAttachmentViewModel> orderRequirementAttachmentViewModels)
        {
            // With a null or empty list nothing is cleared or added, so the panel keeps whatever
            // it held before.
            if (orderRequirementAttachmentViewModels != null && orderRequirementAttachmentViewModels.Count > 0)
            {
                // Clearing first makes a second call rebuild the cards instead of stacking new
                // ones on top of the old.
                panel1.Controls.Clear();
                // Layout counters: i counts completed rows and sets the row's vertical offset, a
                // counts rows started and adds 5 px of spacing per row, and m is the 1-based card
                // number.
                int y1 = 0;
                int i = 0;
                int a = 0;
                int m = 1;
                foreach (var item in orderRequirementAttachmentViewModels)
                {
                    var x = 8;
                    // Odd cards start a new row in the left column at x=8; even cards go to the
                    // right column at x=268. For example, cards 1 and 2 land at y=6, and card 3 at
                    // y=1+100+5*2=111.
                    if (m % 2 == 0)
                    {
                        x = x + 260;
                        i = i + 1;
                    }
                    else
                    {
                        y1 = 100 * i;
                        a = a + 1;
                    }
                    // The lower-cased extension without its dot picks the icon, so "Plan.XLSX"
                    // gives "xlsx".
                    var type = Path.GetExtension(item.DrawPic).TrimStart('.').ToLower();

                    GroupBox groupbox = new GroupBox();
                    groupbox.Size = new System.Drawing.Size(250, 100);//大小
                    groupbox.Location = new System.Drawing.Point(x, 1 + (y1 + (5 * a)));//位置
                    groupbox.Font = new Font("Microsoft YaHei UI", (float)9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    // The caption shows the order id, item code and the two-digit card number,
                    // e.g. "-01".
                    groupbox.Text = item.OrderId + "-" + item.ItemCode + "-" + m.ToString("00");
                    groupbox.Name = "p" + m.ToString();//名称
                    panel1.Controls.Add(groupbox);//添加到界面容器

                    //图片
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.Size = new System.Drawing.Size(45, 45);
                    pictureBox.Location = new System.Drawing.Point(10, 23);
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBox.Image = GetResourcesImageForExtension(type);
                    pictureBox.Name = "pic_p" + m.ToString();//名称
                    groupbox.Controls.Add(pictureBox);//添加到界面容器

                    //文件完整名字
                    LinkLabel linkLabel1 = new LinkLabel();
                    linkLabel1.Size = new System.Drawing.Size(230, 23);
                    linkLabel1.Location = new System.Drawing.Point(10, 2 + 50 + 23);
                    linkLabel1.FlatStyle = FlatStyle.Flat;
                    linkLabel1.Font = new Font("Microsoft YaHei UI", (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    linkLabel1.Text = item.DrawPic;
                    linkLabel1.Name = "linkFile_p" + m.ToString();
                    linkLabel1.LinkBehavior = LinkBehavior.NeverUnderline;
                    groupbox.Controls.Add(linkLabel1);

                    //文件名称
                    Label labelFile = new Label();
                    labelFile.Size = new System.Drawing.Size(190, 23);
                    labelFile.Font = new Font("Microsoft YaHei UI", (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    labelFile.Location = new System.Drawing.Point(10 + 45, 1 + 23);
                    labelFile.Name = "lab_P" + m.ToString();
                    groupbox.Controls.Add(labelFile);

                    //打开
                    LinkLabel linkLabel2 = new LinkLabel();
                    linkLabel2.Size = new System.Drawing.Size(40, 23);
                    linkLabel2.Location = new System.Drawing.Point(10 + 85, 1 + 48);
                    linkLabel2.FlatStyle = FlatStyle.Flat;
                    linkLabel2.Font = new Font("Microsoft YaHei UI", (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    linkLabel2.Text = L["Warehouse::Permission:Open"];
                    // The text after '|' is the FileUploadId. LinkOpen_Click splits the Name on
                    // '|' to find the attachment again, so no other '|' may appear in this Name.
                    linkLabel2.Name = "linkOpen_p" + m.ToString() + "|" + item.FileUploadId.ToString();
                    linkLabel2.LinkBehavior = LinkBehavior.HoverUnderline;
                    linkLabel2.Click += LinkOpen_Click;
                    groupbox.Controls.Add(linkLabel2);

                    //另存为
                    LinkLabel linkLabel3 = new LinkLabel();
                    linkLabel3.Size = new System.Drawing.Size(50, 23);
                    linkLabel3.Location = new System.Drawing.Point(10 + 85 + 40, 1 + 48);
                    linkLabel3.FlatStyle = FlatStyle.Flat;
                    linkLabel3.Font = new Font("Microsoft YaHei UI", (float)8.5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    linkLabel3.Text = L["Warehouse::Permission:SaveAs"];
                    linkLabel3.Name = "linkSave_p" + m.ToString() + "|" + item.FileUploadId.ToString();
                    linkLabel3.LinkBehavior = LinkBehavior.HoverUnderline;
                    linkLabel3.Click += LinkSave_Click;
                    groupbox.Controls.Add(linkLabel3);

                    m++;
                }

            }
        }

        /// <summary>
        /// Saves one attachment to a path the user chooses, finding it through the FileUploadId
        /// encoded in the clicked link's Name.
        /// </summary>
        private async void LinkSave_Click(object sender, EventArgs e)
        {
            //取文件ID
            LinkLabel linkfile = sender as LinkLabel;
            var name = linkfile.Name;
            // Names built by BindFileView split into exactly two parts: the card prefix and the
            // Guid text.
            var info = name.Split("|");
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    // The id is matched against the current list. If no entry matches, the handler
                    // ends without showing a dialog.
                    var file = _orderRequirementAttachmentViewModels.Where(w => w.FileUploadId == Guid.Parse(info[1].ToString())).FirstOrDefault();
                    if (file != null)
                    {
                        // The first filter offers only the attachment's own extension, and a
                        // second entry lists all files.
                        SaveFileDialog dialog = new SaveFileDialog()
                        {
                            Filter = "files|*" + Path.GetExtension(file.DrawPic) + "|" + "*.*" + "|"
                        };
                        dialog.FilterIndex = 1;
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            string filePath = dialog.FileName;

                            //这里可指定保存类型
                            string fileDrawtype = Path.GetExtension(file.DrawPic); //.bmp;
                            // The extension the user typed is swapped for the attachment's own
                            // extension. For example, picking "report.txt" for "a.pdf" saves
                            // "report.pdf".
                            string filexltype = Path.GetExtension(dialog.FileName);
                            filePath = filePath.Replace(filexltype, fileDrawtype);

                            // A token must be requested for this id and set on the same input
                            // before GetDownloadAsync is called.
                            var downloadInput = new FentavanFileDownloadDto
                            {
                                Id = file.FileUploadId
                            };
                            //读取下载流
                            var _downloadToken = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(
                                downloadInput
                                );
                            downloadInput.Token = _downloadToken.Token;

                            // The download result is disposed once its stream has been copied into
                            // the file.
                            using (var getfile = await _iShareFileDescriptorAppService.GetDownloadAsync(downloadInput))
                            {
                                // FileMode.Create overwrites any existing file at that path.
                                FileStream fs = new FileStream(filePath, FileMode.Create);

                                await getfile.GetStream().CopyToAsync(fs);//读取下载流
                                fs.Close();
                            }


                        }

                    }

                }

            }

        }

        /// <summary>
        /// Downloads one attachment into the temp folder under its own file name and then starts
        /// it, using the same id lookup as LinkSave_Click.
        /// </summary>
        private async void LinkOpen_Click(object sender, EventArgs e)
        {
            //取文件ID
            LinkLabel linkfile = sender as LinkLabel;
            var name = linkfile.Name;
            var info = name.Split("|");
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var file = _orderRequirementAttachmentViewModels.Where(w => w.FileUploadId == Guid.Parse(info[1].ToString())).FirstOrDefault();
                    if (file != null)
                    {

                        var downloadInput = new FentavanFileDownloadDto
                        {
                            Id = file.FileUploadId
                        };

                        //读取下载流
                        var _downloadToken = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(
                            downloadInput
                            );
                        downloadInput.Token = _downloadToken.Token;
                        string tmpname = Path.GetTempPath();//浏览临时文件
                        // Only the file-name part of DrawPic is kept, so any folders in it are
                        // dropped before the name is joined to the temp path.
                        string filePath = Path.GetFullPath(Path.Combine(tmpname, Path.GetFileName(file.DrawPic)));
                        // Separators are trimmed so this string compares equal to the result of
                        // Path.GetDirectoryName on the resolved file path.
                        string tmpDir = Path.GetFullPath(tmpname).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                        // If the resolved file would not sit directly in the temp folder, the
                        // handler returns before any download.
                        if (!string.Equals(Path.GetDirectoryName(filePath), tmpDir, StringComparison.OrdinalIgnoreCase))
                        {
                            return;
                        }

                        await _iShareFileDescriptorAppService.GetDownloadAsync(downloadInput);

                        using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(downloadInput))
                        {
                            // An earlier temp copy with the same name is overwritten.
                            FileStream fs = new FileStream(filePath, FileMode.Create);

                            await fileDolown.GetStream().CopyToAsync(fs);//读取下载流
                            fs.Close();
                        }

                        // The file is started only when the copy has left it on disk.
                        if (File.Exists(filePath))
                        {
                            Process.Start(filePath);
                        }

                    }

                }

            }

        }

        /// <summary>
        /// Maps a lower-case extension without its dot to an icon from the project resources. The
        /// doc/docx and xls/xlsx pairs share an icon.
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
                // Unknown extensions, and the empty string from a name with no extension, fall
                // back to the text icon.
                default:
                    img = Resources.TXT_2x;
                    break;
            }

            return img;
        }
        #endregion

        #region 遍历panel1上控件
        public void GenerateControls()
        {
            int i = 0;
            int j = 0;
            foreach (Control ctrl1 in panel1.Controls)
            {
                if (ctrl1 is Panel)
                {
                    foreach (Control ctrl2 in ctrl1.Controls)
                    {
                        if (ctrl2 is Button)
                        {
                            arrayList[i, j] = ctrl1.Name;
                            arrayList[i, j + 1] = ctrl2.Name;
                            string str = "0";
                            if (ctrl2.Visible)
                            {
                                str = "1";
                            }
                            arrayList[i, j + 2] = str;

                        }
                    }
                    i++;
                }
            }

        }
        #endregion

        #endregion

        /// <summary>
        /// Cards are built here rather than in the constructor so the caller can set the attachment
        /// list after the form is created.
        /// </summary>
        private async void OrderRequestionOrderAttachmentDialog_Load(object sender, EventArgs e)
        {
            BindFileView(_orderRequirementAttachmentViewModels);
        }
    }
}
