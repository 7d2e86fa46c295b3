/*
 * Shows a dialog for recording an exception against a shipment item. Read-only fields are bound
 * through bindingSource1 to an ExceptionUploadViewModel, alongside an editable exception type and
 * message and a gallery of attached files. The handlers read the view model back from
 * bindingSource1.DataSource, so the caller assigns it there. Clicking the Add tile uploads the
 * chosen files, adds their URLs to imgs and mirrors that list as JSON into OtherImgJson. Clicking
 * any other tile previews or downloads it, and right-clicking one removes it. Save returns OK only
 * after the layout validates.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ImageEditor;
using DevExpress.XtraSplashScreen;
using Fentavan.DataV.Files;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.iShare.Client.Core.Localizations;
using DataDictionaryModel = Fentavan.iShare.Client.Forms.WorkShop.ViewModels.DataDictionaryModel;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.iShare.Client.Services;
using Fentavan.iShare.Client.ViewModels;
using Fentavan.iShare.FileManagement.Files;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Web;
using Image = System.Drawing.Image;
using Fentavan.iShare.Client.Forms.Shared;
using Volo.Abp.ObjectMapping;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.FileManagement.Files;
using Fentavan.Utility.IO;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class ExceptionUploadDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly IFileAppService _fileAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        /// <summary>
        /// URLs of the uploaded attachments; after every add or remove the whole list is serialized
        /// into the view model's OtherImgJson.
        /// </summary>
        public List<string> imgs = new List<string>();
        public ExceptionUploadDialog(ILocalizationConfiguration l,
                                  IObjectMapper objectMapper, 
                                  IFileAppService fileAppService, 
                       IDataDictionaryAppService dataDictionaryAppService, 
                                  iShareFileDescriptorAppService iShareFileDescriptorAppService,
                                  IFileDescriptorAppService fileDescriptorAppService,
                                  IJsonSerializer jsonSerializer)
        {
            L = l;
            _objectMapper = objectMapper;
            _dataDictionaryAppService = dataDictionaryAppService;
            _fileAppService = fileAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            InitializeComponent();
            // BingDataAsync is async void and not awaited. Its captions are set synchronously up
            // to its first await, but the exception-type list arrives later, after the constructor
            // has returned.
            this.BingDataAsync();
        }
        private async void BingDataAsync()
        {
            this.SetFormControlsStyle(L["Shipment::ExceptionUpload"]);

            ItemForOrderId.Text = L["Shipment::ExceptionUpload:OrderId"];
            ItemForUpi.Text = L["Shipment::ExceptionUpload:Upi"]; 
            ItemForDiscriminator.Text = L["Shipment::ExceptionUpload:Discriminator"];
            ItemForDetailName.Text = L["Shipment::ExceptionUpload:DetailName"]; 
            ItemForExceptionMsg.Text = L["Shipment::ExceptionUpload:ExceptionMsg"]; 
            ItemForExceptionType.Text = L["Shipment::ExceptionUpload:ExceptionType"]; 
            ItemForLength.Text = L["Shipment::ExceptionUpload:Length"]; 
            ItemForWidth.Text = L["Shipment::ExceptionUpload:Width"]; 
            ItemForThk.Text = L["Shipment::ExceptionUpload:Thk"]; 
            ItemForSalesOrderId.Text = L["Shipment::ExceptionUpload:SalesOrderId"];
            ItemForMatname.Text = L["Shipment::ExceptionUpload:Matname"];
            ItemForHandleUser.Text = L["Shipment::ExceptionUpload:HandleUser"];
            Save.Text = L["iShare::Permission:Save"];
            simpleButtonClose.Text = L["iShare::Permission:Cancel"];
            // Assumes the designer-created group exists; it is the single group that holds the Add
            // tile and every uploaded tile.
            galleryControl1.Gallery.Groups.FirstOrDefault().Caption = L["Shipment::ExceptionUpload:OtherImgJson"];
            // The dictionary key is passed exactly as the server expects it; the returned details
            // become the choices in the exception-type lookup.
            List<DataDictionaryDetailDto> data = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("InstalltionExceptionType");
            List<DataDictionaryModel> list = _objectMapper.Map<IReadOnlyList<DataDictionaryDetailDto>, List<DataDictionaryModel>>(data);
            ExceptionTypeLookUpEdit.Properties.DataSource = list;
            ExceptionTypeLookUpEdit.Properties.DisplayMember = nameof(DataDictionaryModel.Label);
            // The lookup shows Label but writes Value into the bound ExceptionType property, so
            // the view model stores the dictionary value, not the display text.
            ExceptionTypeLookUpEdit.Properties.ValueMember = nameof(DataDictionaryModel.Value);

        }
        private async void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Compared with Contains later, which is case-sensitive: a file ending ".JPG" is
            // treated as a non-image tile.
            var arr = new[] { ".jpg", ".png", ".gif", ".bmp" };
            var conf = new ClientConfiguration().LoadConfiguration();

            // This compares object references, so it matches the interned literal the designer
            // puts in the Add tile's Tag; a string with the same text built at run time would not
            // match.
            if (e.Item.Tag == "Add")
            {
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Multiselect = true
                };
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    List<FileDescriptorDto> uploadResults = new List<FileDescriptorDto>();
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        var file = new FileUploadInputDto();
                        file.Bytes = File.ReadAllBytes(fileName);
                        file.Name = Path.GetFileName(fileName);
                        var contentType = MimeMapping.GetMimeMapping(fileName);
                        var name = file.Name;
                        var s = File.OpenRead(fileName);
                        // The first upload goes through the descriptor service from a stream. Its
                        // result is kept in non-image tiles so they can later be downloaded by id.
                        var uploadResult = await _fileDescriptorAppService.CreateAsync(
                          null,
                          new CreateFileInputWithStream()
                          {
                              File = new Volo.Abp.Content.RemoteStreamContent(s, name, contentType),
                              Name = name,                             
                          }
                          );
                        if (uploadResult!=null)
                        {
                            uploadResults.Add(uploadResult);
                        }  
                        ExceptionUploadViewModel vm = bindingSource1.DataSource as ExceptionUploadViewModel;
                        // The same bytes are uploaded a second time through the file service, and
                        // its WebUrl gives the tile's URL. Trimming the trailing slash avoids a
                        // doubled separator: a BaseUrl of "host/" and WebUrl "/f/1" give
                        // "host/f/1".
                        var result = await _fileAppService.CreateAsync(file);
           
                        var url = conf.BaseUrl.TrimEnd('/') + result.WebUrl;
                        imgs.Add(url);
                        // The whole list is re-serialized on every file, so OtherImgJson matches
                        // imgs after each upload, even if a later file fails.
                        vm.OtherImgJson = JsonConvert.SerializeObject(imgs);
                        if (arr.Contains(Path.GetExtension(fileName)))
                        {
                            Image img = Image.FromFile(fileName);
                            // The URL goes into the tile's description, which the right-click
                            // handler uses to find the entry to drop from imgs.
                            galleryControl1.Gallery.Groups.First().Items.Add(new GalleryItem(img, Path.GetFileName(fileName), url));
                        }
                        else
                        {
                            // For non-image tiles, the descriptor goes in the Tag and the
                            // description holds the URL. The click handler later uses that descriptor
                            // to download by id.
                            GalleryItem galleryItem = new GalleryItem(null, Path.GetFileName(fileName), url) 
                            {
                                Tag=uploadResult
                            };
                            galleryControl1.Gallery.Groups.First().Items.Add(galleryItem);
                        }
                    }
                }
            }
            else
            if (e.Item.ImageOptions.Image!=null)
            {
                ImageEditorDialog imageEditorDialog = new ImageEditorDialog();
                imageEditorDialog.ShowDialog(e.Item.ImageOptions.Image);
                return;
            }
            else
            {
                FileDescriptorDto uploadResult = e.Item.Tag as FileDescriptorDto;
                var sfd = new SaveFileDialog();
                if (uploadResult != null)
                {
                    var decodeValue = WebUtility.UrlDecode(uploadResult.Name);
                    // For example, a decoded name "report.pdf" gives the filter "*.pdf|*.pdf" and
                    // the suggested file name "report.pdf".
                    sfd.Filter = "*" + Path.GetExtension(decodeValue) + "|*" + Path.GetExtension(decodeValue);
                    sfd.FileName = decodeValue;
                }
                else
                {
                    // Without a descriptor, Tag is read as a path relative to BaseUrl, and its
                    // last segment becomes the suggested name; a null Tag leaves no suggestion.
                    sfd.FileName = Path.GetFileName(e.Item.Tag as string);
                }
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Any existing file at the chosen path is removed before the new content is
                    // written.
                    FileHelper.DeleteFile(sfd.FileName);
                    if (uploadResult != null)
                    {
                        var overlayHandle = SplashScreenManager.ShowOverlayForm(this);

                        try
                        {
                            // The download needs a token fetched for this file id first; the id
                            // and token are then passed together to the download call.
                            var resultToken = await _fileDescriptorAppService.GetDownloadTokenAsync(uploadResult.Id);
                            using (var fileStream = await _iShareFileDescriptorAppService.DownloadAsync(
                             uploadResult.Id,
                             resultToken.Token
                             ))
                            {
                                var fileStream2 = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write); //文件流
                                await fileStream.GetStream().CopyToAsync(fileStream2);
                                fileStream2.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed token request or download is reported in a message box
                            // instead of escaping the async void handler.
                            XtraMessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            // Runs on success or failure, so the overlay never stays over the
                            // form.
                            SplashScreenManager.CloseOverlayForm(overlayHandle);
                        }
                       

                    }
                    else
                    {
                        // The relative Tag is joined to the configured base URL the same way
                        // upload URLs are built, and the file is fetched in full before anything
                        // is written.
                        Stream stream = GetStreamFromUrl(conf.BaseUrl.TrimEnd('/') + e.Item.Tag?.ToString());
                        using (var fileStream2 = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write)) //文件流
                        {
                            stream.CopyTo(fileStream2);
                        }
                    }
                    XtraMessageBox.Show(L["iShare::DownloadSuccessful"]);
                }

            }

        }


        /// <summary>
        /// Downloads the whole body synchronously on the calling thread and wraps it in a
        /// MemoryStream positioned at the start, so CopyTo writes every byte.
        /// </summary>
        private Stream GetStreamFromUrl(string url)
        {
            byte[] imageData = null;
            using (var wc = new WebClient())
                imageData = wc.DownloadData(url);
            return new MemoryStream(imageData);
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a dialog shown modally; when validation fails the dialog
            // stays open for correction.
            var IsValian = DataLayoutControlHelper.ValidationConrol(dataLayoutControl1);
            if (IsValian)
            {
                this.DialogResult = DialogResult.OK;
               
            }
        }

        private void galleryControl1_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            // The Add tile is permanent and cannot be removed.
            if (e.Item.Tag == "Add")
            {
                return;
            }
            ExceptionUploadViewModel vm = bindingSource1.DataSource as ExceptionUploadViewModel;
            // With no vm or an empty OtherImgJson, only the tile is removed and nothing is deleted
            // on the server.
            if (vm != null && !string.IsNullOrWhiteSpace(vm.OtherImgJson))
            {
                // imgs is rebuilt from the view model's JSON, so that JSON decides which URL
                // entries exist.
                imgs = JsonConvert.DeserializeObject<List<string>>(vm.OtherImgJson);
                var urla=e.Item.Description;
                imgs.Remove(urla);
                // The text after the last slash is taken as the file id: a URL ending "/files/42"
                // gives "42". DeleteAsync is not awaited, so the tile goes at once and delete
                // failures are not reported here.
                int index = urla.LastIndexOf('/');
                if (index!= -1)
                {
                   string fileid= urla.Substring(index + 1);
                    _fileAppService.DeleteAsync(fileid);
                }
                vm.OtherImgJson = JsonConvert.SerializeObject(imgs);
            }
            var items= galleryControl1.Gallery.Groups.First().Items;
            var index2 = items.IndexOf(e.Item);
            // The clicked tile is removed by its position in the group, whether or not a server
            // delete was attempted.
            items.RemoveAt(index2);
          
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Closing a dialog shown modally without setting DialogResult leaves it as Cancel, so
            // the caller can tell a close from a save.
            this.Close();
        }
    }
}
