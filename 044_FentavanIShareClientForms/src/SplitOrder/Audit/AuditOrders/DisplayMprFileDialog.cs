/*
 * Lists an order's assembly-entity detail rows in a grid and, for the focused row, draws its two
 * MPR files into the picture editors on the right. The constructor stores the injected services,
 * builds the controls and starts InitBind, which loads the user's culture and the split-order
 * settings asynchronously. Reload fills the grid, setting the data source relabels the columns,
 * and moving the focus calls DisplayMprImage, which needs the settings loaded by InitBind. Each
 * picture can be zoomed on its own with the mouse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.Drawing;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Settings;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.IO;
using Fentavan.Utility.IO;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    public partial class DisplayMprFileDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration L;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        /// <summary>
        /// Null until InitBind's second await completes; DisplayMprImage reads the MPR folder,
        /// machine name and folder-order flag from it.
        /// </summary>
        private SplitOrderSettingDto _splitOrderSettingDto;
        private readonly IObjectMapper _objectMapper;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private LanguagesType _languagesType;
        public DisplayMprFileDialog(IOrderItemDetailAppService orderItemDetailAppService, Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration l, ISplitOrderSettingsAppService splitOrderSettingsAppService, IObjectMapper objectMapper, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
            _objectMapper = objectMapper;
            this._orderItemDetailAppService = orderItemDetailAppService;
            this._splitOrderSettingsAppService = splitOrderSettingsAppService;
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// Runs as async void from the constructor, which returns at the first await; until the
        /// settings arrive, DisplayMprImage draws nothing.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder");
            var userCultureNameDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // Maps the user's culture name to the language passed to the MPR renderer.
            _languagesType = userCultureNameDto.CurrentCulture.CultureName.GetDrawingLanguage();
            _splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            layoutControlItemCNCBarcode1.Text = (string)L["SplitOrder::CncBarcode1"];
            layoutControlItemCNCBarcode2.Text = (string)L["SplitOrder::CncBarcode2"];
            Text = (string)L["iShare::Permission:DisplayMpr"];
            gridView.OptionsReadOnly();
            gridControl.ForceInitialize();
            gridView.LoadLayoutString("");
        }

        public async Task Reload(string orderId)
        {
            // A null or empty order id leaves the grid's current rows unchanged.
            if (!orderId.IsNullOrEmpty())
            {
                var data = await _orderItemDetailAppService.GetOrderItemDetailsByOrderAsync(new GetOrderItemDetailsByOrderInput() { OrderId = orderId, Discriminator = "AssemblyEntity" });
                var result = _objectMapper.Map<List<OrderItemDetailDto>, List<DisplayMprViewModel>>(data);
                // Rows are ordered by CncBarcode1; assigning DataSource raises DataSourceChanged,
                // which relabels the columns.
                gridControl.DataSource = result.OrderBy(x => x.CncBarcode1).ToList();
                gridView.LoadLayoutString("");
            }
        }

        /// <summary>
        /// 初始化列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                // The caption key is built from the field name, so field CncBarcode1 looks up
                // SplitOrder::CncBarcode1.
                item.Caption = (string)L["SplitOrder::" + item.FieldName];
            }
            
        }

        /// <summary>
        /// 移动显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DisplayMprImage();
        }

        /// <summary>
        /// 显示路径
        /// </summary>
        private void DisplayMprImage()
        {
            string pathMpr1 = string.Empty, pathMpr2 = string.Empty;
            // Returns without clearing the pictures when no row is focused or the settings are not
            // loaded yet.
            var position = gridView.GetFocusedRow() as DisplayMprViewModel;
            if (position == null || _splitOrderSettingDto?.ImportOrderSettingDto == null)
            {
                return;
            }

            // IsPXM puts the order folder before the machine folder. With MPRPath D:\mpr, machine
            // M, OrderId A1 and Ncno 1005, the PXM paths are D:\mpr\A1\M\A11005.mpr and
            // D:\mpr\A1\M\A12005.mpr, because the second name replaces Ncno's first character with
            // 2. Otherwise the folders are D:\mpr\M\A1. Ncno must be non-null and at least one
            // character long, or Substring throws.
            if (_splitOrderSettingDto.ImportOrderSettingDto.IsPXM)
            {
                pathMpr1 = Path.Combine(_splitOrderSettingDto.ImportOrderSettingDto.MPRPath, position.OrderId, _splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName, position.OrderId + position.Ncno + ".mpr");
                pathMpr2 = Path.Combine(_splitOrderSettingDto.ImportOrderSettingDto.MPRPath, position.OrderId, _splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName, position.OrderId + "2" + position.Ncno.Substring(1, position.Ncno.Length - 1) + ".mpr");
            }
            else
            {
                pathMpr1 = Path.Combine(_splitOrderSettingDto.ImportOrderSettingDto.MPRPath, _splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName, position.OrderId, position.OrderId + position.Ncno + ".mpr");
                pathMpr2 = Path.Combine(_splitOrderSettingDto.ImportOrderSettingDto.MPRPath, _splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName, position.OrderId, position.OrderId + "2" + position.Ncno.Substring(1, position.Ncno.Length - 1) + ".mpr");
            }
            if (FileHelper.IsExistFile(pathMpr1))
            {
                // Renders at 2400×1200 in the user's drawing language, then resets to Zoom at 100
                // percent so no wheel zoom carries over from the previous row.
                var m_Parameter = new FileParameter() { Width = 2400, Height = 1200, languagesType = _languagesType, IsCutSize = false };
                pictureEditCNCBarcode1.Image = ProcessFileFactory.ConvertFileDraw(pathMpr1, m_Parameter);
                pictureEditCNCBarcode1.Properties.SizeMode = PictureSizeMode.Zoom;
                pictureEditCNCBarcode1.Properties.ZoomPercent = 100;
            }
            else
            {
                // Clearing the image stops the previous row's drawing from staying on screen when
                // this row has no file.
                pictureEditCNCBarcode1.Image = null;
            }
            if (FileHelper.IsExistFile(pathMpr2))
            {
                // The second file is rendered the same way but with IsBack set.
                var m_Parameter = new FileParameter() { Width = 2400, Height = 1200, languagesType = _languagesType, IsCutSize = false, IsBack = true };
                pictureEditCNCBarcode2.Image = ProcessFileFactory.ConvertFileDraw(pathMpr2, m_Parameter);
                pictureEditCNCBarcode2.Properties.SizeMode = PictureSizeMode.Zoom;
                pictureEditCNCBarcode2.Properties.ZoomPercent = 100;
            }
            else
            {
                pictureEditCNCBarcode2.Image = null;
            }

        }

        /// <summary>
        /// Shared by both zoom handlers: a wheel notch with Delta 120 changes ZoomPercent by 120 ×
        /// 0.05 = 6.
        /// </summary>
        float zoomSpeedFactor = 0.05f;
        private void pictureEditCNCBarcode1_Properties_MouseMove(object sender, MouseEventArgs e)
        {
            pictureEditCNCBarcode1.Properties.SizeMode = PictureSizeMode.Clip;
            pictureEditCNCBarcode1.Properties.ZoomPercent += e.Delta * zoomSpeedFactor;
            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        private void pictureEditCNCBarcode2_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            // Leaves Zoom fit mode before adjusting ZoomPercent. Marking the event handled keeps
            // the editor's built-in wheel zooming, enabled in the designer, from also applying.
            pictureEditCNCBarcode2.Properties.SizeMode = PictureSizeMode.Clip;
            pictureEditCNCBarcode2.Properties.ZoomPercent += e.Delta * zoomSpeedFactor;
            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
    }
}
