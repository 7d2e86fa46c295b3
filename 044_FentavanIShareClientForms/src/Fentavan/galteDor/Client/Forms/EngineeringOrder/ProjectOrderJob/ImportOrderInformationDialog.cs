/*
 * Loads rows from a chosen .xlsx or .csv file into a read-only grid, then turns every grid row
 * into a HouseTypeDto and sends the whole list to the house-type service in one create call. The
 * constructor builds the controls and runs Init, which localizes the button and column captions
 * and applies a grid layout fetched from page configuration. Import replaces the grid's data and
 * drops that layout. Save reads each row back by property name. The caller must fill orderId and
 * orderName before Save, because both are stamped onto every row it builds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EngineeringOrder.HouseTypes;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob
{
    public class ImportOrderInformationDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IHouseTypesAppService _houseTypesAppService;
        private PageConfigurationDto _pageConfigurationDto;

        private System.ComponentModel.IContainer components;
        public BindingSource bindingSource;
        private RibbonControl ribbonControl1;
        private BarButtonItem barImport;
        private BarButtonItem barSave;
        private BarButtonItem barCancel;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private GridControl gridControl;
        private GridView gridView;

        /// <summary>
        /// Set by the caller before Save and copied into OrderId of every saved row; it stays
        /// Guid.Empty if never set.
        /// </summary>
        public Guid orderId = Guid.Empty;
        public string orderName = string.Empty;

        public ImportOrderInformationDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, IPageConfigurationAppService pageConfigurationAppService, IHouseTypesAppService houseTypesAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _houseTypesAppService = houseTypesAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Runs as async void from the constructor, so the fetched layout is applied only after the
        /// constructor has already returned.
        /// </summary>
        public async void Init()
        {
            FormControlExtension.SetFormControlsStyle(this, (string)L["EngineeringOrder::Permission:ImportOrderInformation"], null, "", "", true, false, false, true);
            SimpleButtonExtension.InitImageAndLanguage(barImport, "galteDor::Permission:Import", L);
            SimpleButtonExtension.InitImageAndLanguage(barSave, "EngineeringOrder::Permission:Save", L);
            SimpleButtonExtension.InitImageAndLanguage(barCancel, "EngineeringOrder::Permission:Cancel", L);
            // Each column caption is the localized text keyed by its field name; for example,
            // field UnitNo uses the key EngineeringOrder::UnitNo.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = (string)L["EngineeringOrder::" + column.FieldName];
            }
            // Fetches the stored layout for this page and applies it to the grid; Import later
            // clears it.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderJobHistory1");
            GridViewExtension.LoadLayoutString(gridView, _pageConfigurationDto.Config);
        }

        private void barCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private async void barSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay blocks the form while rows are built and sent, and every exit path below
            // closes it.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Rows are gathered first and sent in a single call after the loop, so a
                // validation stop partway through saves nothing.
                List<HouseTypeDto> houseTypes = new List<HouseTypeDto>();
                for (int rowIndex = 0; rowIndex < gridView.DataRowCount; rowIndex++)
                {
                    HouseTypeDto houseType = new HouseTypeDto();
                    Type houseTypeType = typeof(HouseTypeDto);
                    // These names must match HouseTypeDto properties exactly, because each one is
                    // set by reflection below.
                    List<string> propertyNames = new List<string>
                    {
                        "SerialNo", "UnitNo", "RoomOrFunctionalArea", "PropertyName", "BuildingNo", "FloorNo", "HouseholdType",
                        "Info1", "Info2", "Info3", "Info4", "Info5", "Info6", "Info7", "Info8", "Info9", "Info10", "Info11", "Info12", "Info13"
                    };
                    foreach (string propertyName in propertyNames)
                    {
                        // Columns[string] matches a column's field name and the localized text is
                        // used as that key, so the imported file's headers must carry the
                        // localized names, not the property names.
                        GridColumn column = gridView.Columns[(string)L["EngineeringOrder::" + propertyName]];
                        object value = gridView.GetRowCellValue(rowIndex, column);
                        if (propertyName == "SerialNo")
                        {
                            // An empty serial number on any row stops the whole save: the message
                            // shows, the overlay closes and the dialog stays open.
                            if (value == null || string.IsNullOrEmpty(value.ToString()))
                            {
                                XtraMessageBox.Show((string)L["EngineeringOrder::TheSerialNumberCannotBeEmpty"]);
                                SplashScreenManager.CloseOverlayForm(handle);
                                return;
                            }
                            // Text such as 12a throws a FormatException here, which the catch
                            // below reports; text such as 3 becomes the int 3.
                            value = Convert.ToInt32(value.ToString());
                        }
                        else
                        {
                            // Every other field is stored as its text form; a column the file
                            // lacks is stored as empty text.
                            value = value?.ToString() ?? string.Empty;
                        }
                        // Reflection sets the property by name, so the value's type must match it:
                        // int for SerialNo and string for the rest. For example, an Excel cell 101
                        // under UnitNo is stored as the text 101.
                        houseTypeType.GetProperty(propertyName).SetValue(houseType, value);
                    }
                    houseType.OrderId = orderId;
                    houseType.OrderName = orderName;
                    houseTypes.Add(houseType);
                }
                CreateHouseTypesInput input = new CreateHouseTypesInput();
                input.houseTypeDtos = houseTypes;
                await _houseTypesAppService.CreateHouseTypesAsync(input);
                SplashScreenManager.CloseOverlayForm(handle);
                // The dialog closes with OK only after the service call has returned without
                // error.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure, whether from conversion or from the service, is shown as its
                // message, and DialogResult is left unset so the form stays open for another try.
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        private void barImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx|csv files (*.csv)|*.csv";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                // Only .xlsx goes to the Excel import; every other chosen file is read as CSV.
                if (string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    GridControlExtension.ImportXls(gridControl, fileName, "Sheet");
                }
                else
                {
                    DataTable dataTable = Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper.CSVFileHelper.OpenCSV(fileName, true);
                    // A new DataTable replaces the data source, so any earlier import is discarded
                    // and the columns follow the returned table.
                    gridControl.DataSource = dataTable;
                }
                // An empty layout string drops the layout applied in Init, so the grid shows the
                // file's own columns.
                GridViewExtension.LoadLayoutString(gridView, string.Empty);
                gridControl.Refresh();
            }
        }

        private void ImportOrderInformationDialog_Load(object sender, EventArgs e)
        {
            // The grid starts empty each time the form loads, and rows appear only through Import.
            gridControl.DataSource = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with Import, Save and Cancel, and a read-only grid that fills the rest
        /// of the form. The binding source is typed to ClearDataViewModel but is not attached to
        /// the grid here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new BindingSource(this.components);
            this.ribbonControl1 = new RibbonControl();
            this.barImport = new BarButtonItem();
            this.barSave = new BarButtonItem();
            this.barCancel = new BarButtonItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ClearDataViewModel);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new BarItem[] {
                this.ribbonControl1.ExpandCollapseItem,
                this.ribbonControl1.SearchEditItem,
                this.barImport,
                this.barSave,
                this.barCancel});
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.Margin = new Padding(4, 5, 4, 5);
            this.ribbonControl1.MaxItemId = 38;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new RibbonPage[] {
                this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new Size(1551, 45);
            this.ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barImport
            // 
            this.barImport.Caption = "Import";
            this.barImport.Id = 26;
            this.barImport.Name = "barImport";
            this.barImport.ItemClick += new ItemClickEventHandler(this.barImport_ItemClick);
            // 
            // barSave
            // 
            this.barSave.Caption = "Save";
            this.barSave.Id = 36;
            this.barSave.Name = "barSave";
            this.barSave.ItemClick += new ItemClickEventHandler(this.barSave_ItemClick);
            // 
            // barCancel
            // 
            this.barCancel.Caption = "Cancel";
            this.barCancel.Id = 37;
            this.barCancel.Name = "barCancel";
            this.barCancel.ItemClick += new ItemClickEventHandler(this.barCancel_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.barCancel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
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
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
                new NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
                new NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
                new NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
                new NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.Margin = new Padding(4, 5, 4, 5);
            this.gridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            this.gridControl.Location = new Point(0, 45);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new Padding(4, 5, 4, 5);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(1551, 774);
            this.gridControl.TabIndex = 15;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 550;
            this.gridView.FixedLineWidth = 3;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // ImportOrderInformationDialog
            // 
            this.AutoScaleDimensions = new SizeF(10F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1551, 819);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "ImportOrderInformationDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.ImportOrderInformationDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
