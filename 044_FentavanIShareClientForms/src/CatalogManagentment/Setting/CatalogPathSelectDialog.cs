/*
 * Lets the user build a file path from ordered segments. Each segment is one column of a
 * single-row DataTable and also a column in the grid. The ribbon buttons add a browsed folder, a
 * blank typed value or a value picked from the placeholder dictionary, or they remove the focused
 * segment. Every change rejoins the path into the text box and the public filePath field. Save
 * checks that no segment is blank, optionally that the path has an extension, and that it matches
 * a drive-letter pattern or starts with a backslash. It then closes with DialogResult.OK so the
 * caller can read filePath.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Setting
{
    /// <summary>
    /// Registered with ABP as transient, so each resolve gets a new dialog and its table and path
    /// state do not carry over.
    /// </summary>
    public class CatalogPathSelectDialog : XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// When true, Save rejects a joined path that has no '.' anywhere in it.
        /// </summary>
        public bool IsContainFileExtion = true;
        readonly ILocalizationConfiguration L;
        readonly IGridViewHelpService _gridViewHelpService;
        /// <summary>
        /// Column order is segment order and row 0 holds the segment values. It stays null until
        /// InitData runs on Shown.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Placeholder tokens handed to the grid helper for lookup columns. Their braces are
        /// allowed by the Save pattern.
        /// </summary>
        Dictionary<string, string> dic;
        /// <summary>
        /// On input, a blank value makes the dialog clear the grid when shown. On output it holds
        /// the joined path, rewritten after each edit, delete and successful Save.
        /// </summary>
        public string filePath;

        private IContainer components;
        private RibbonControl ribbonControl4;
        private BarButtonItem btnOpenFileDialog;
        private BarButtonItem btnHandWriteParameter;
        private BarButtonItem btnAddLookUpParame;
        private RibbonPage ribbonPage5;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup2;
        private GridControl gridControl_Path;
        private GridView gridView_Path;
        private DataLayoutControl dataLayoutControl1;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private TextEdit textEdit1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem4;
        private BarButtonItem btnDeleteParameter;
        private RibbonPageGroup ribbonPageGroup3;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;


        public CatalogPathSelectDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, IGridViewHelpService gridViewHelpService)
        {
            L = l;
            _objectMapper = objectMapper;
            _gridViewHelpService = gridViewHelpService;
            InitializeComponent();
            // Setup runs on Shown rather than here, and the returned Task is not awaited. The
            // ribbon handlers read dt, so they depend on this having fired.
            Shown += PathSelectDialog_Shown;
        }

        private void PathSelectDialog_Shown(object sender, EventArgs e)
        {
            InitData();
        }

        private async Task InitData()
        {

            dic = new Dictionary<string, string>();
            dic["{{orderid}}"] = "orderid";
            dic["{{Barcode}}"] = "Barcode";
            dic["{{Cncbarcode1}}"] = "Cncbarcode1";
            dic["{{Cncbarcode2}}"] = "Cncbarcode2";
            dic["{{YYYYMM}}"] = "yyyymm";
            dic["{{YYYYMMDD}}"] = "yyyymmdd";


            // The designer captions are replaced with localized text each time the dialog is
            // shown.
            btnClose.Text = L["AbpUi::Close"];
            btnSave.Text = L["AbpUi::Save"];
            btnOpenFileDialog.Caption = L["ProductionScheduling::SelectFolderParameter"];
            btnHandWriteParameter.Caption = L["ProductionScheduling::SelfParameter"];
            btnAddLookUpParame.Caption = L["ProductionScheduling::SelectReplaceParameter"];
            layoutControlItem2.Text = L["ProductionScheduling::Path"];
            btnDeleteParameter.Caption = L["ProductionScheduling::DleteParameter"];

            if (string.IsNullOrWhiteSpace(filePath))
            {
                //默认加载成空
                dt = null;
                gridControl_Path.DataSource = null;
                gridView_Path.Columns.Clear();
                textEdit1.EditValue = null;
            }

            // The table is replaced with an empty one even when filePath was preset, so segment
            // numbering restarts at 1.
            dt = new DataTable();
        }

        private async void btnOpenFileDialog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A browsed folder can only be the first segment; once any column exists, the button
            // does nothing.
            if (dt.Columns.Count > 0)
            {
                return;
            }
            var folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string path = folderBrowserDialog.SelectedPath;
                dt = UpdateDt(dt, path);
                gridControl_Path.DataSource = dt;

                if (dt.Rows.Count > 0)
                {
                    // Only one column exists at this point, so the shown path is just the folder.
                    textEdit1.EditValue = dt.Rows[0][0].ToString();
                }
            }
        }


        private async void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            //手写参数
            gridView_Path.CloseEditor();
            // The open cell edit was closed first so its value is in dt before a new column is
            // added. The new segment starts empty, and Save rejects it until it is filled.
            dt = UpdateDt(dt, "");
            gridControl_Path.DataSource = dt;
            // Rebuilds the grid columns from dt so the new empty column appears for typing.
            gridView_Path.PopulateColumns();
        }

        private async void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            //下拉参数
            gridView_Path.CloseEditor();
            dt = UpdateDt(dt, "");
            // UpdateDt adds its column at the end, so the last name is the new segment, which the
            // helper fills from dic.
            string columnName = dt.Columns[dt.Columns.Count - 1].ColumnName;
            _gridViewHelpService.AddColumn(gridView_Path, columnName, dt, 2, dic);
        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            /*
             * 校验
             *  1.检验是否填写
             *  2.校验正则表达式
             */
            bool isValid = true;
            // Only row 0 is checked. A cell holding DBNull also prints as empty and fails the
            // check.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dr[dc.ColumnName] != null && string.IsNullOrWhiteSpace(dr[dc.ColumnName].ToString()))
                    {
                        isValid = false;
                    }
                }
            }

            if (isValid)
            {
                var filePathTxt = DataTableCovertoPath(dt);

                // Any '.' in the whole path passes this check, including one inside a folder name.
                if (IsContainFileExtion && !filePathTxt.Contains("."))
                {
                    XtraMessageBox.Show(L["ProductionScheduling::FilePathNotContainFileExtName"]);
                    return;
                }
                //验证转换后的表达式是否正确
                var regex = new System.Text.RegularExpressions.Regex(@"^([a-zA-Z]:\\)([-\u4e00-\u9fa5\w\s.()~!@#$%^&()\[\]{}+=]+\\?)*$");
                // The pattern needs a drive letter and a backslash, followed by segments of word
                // characters, CJK ideographs, whitespace and listed symbols including braces, so
                // placeholder tokens pass. A path starting with a backslash skips the pattern
                // entirely.
                if (!regex.Match(filePathTxt).Success && !filePathTxt.StartsWith(@"\"))
                {
                    XtraMessageBox.Show(L["ProductionScheduling::TheFilePathTransferIsNotRight"]);
                    return;
                }
                filePath = filePathTxt;
                // Setting DialogResult on a modal form closes it, and the caller then reads
                // filePath.
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(L["ProductionScheduling::PathParameterCannotEmpty"]);
            }

        }

        /// <summary>
        /// Adds a string column named from the localized ParameterWith format with the next number;
        /// with two columns the new one gets 3. It stores val in row 0 and creates that row when
        /// this is the first column. Delete renumbers columns to 1..n, so the new name never
        /// clashes, which Columns.Add would reject. A null table is returned as null.
        /// </summary>
        private DataTable UpdateDt(DataTable dt, string val)
        {
            if (dt == null)
            {
                return null;
            }
            var name = string.Format(L["ProductionScheduling::ParameterWith"], dt.Columns.Count + 1);
            dt.Columns.Add(name, typeof(string));
            if (dt.Columns.Count == 1)
            {
                DataRow dr = dt.NewRow();
                dr[name] = val;
                dt.Rows.Add(dr);
            }
            else
            {
                dt.Rows[0][name] = val;

            }

            return dt;
        }

        private async void gridView_Path_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //一旦更新，则拼接路径的内容
            if (string.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                XtraMessageBox.Show(L["ProductionScheduling::PathParameter"]);

            }
            else
            {
                // Rejoins the whole path with the same rule as DataTableCovertoPath. A blank value
                // only shows a message and leaves the previous path in place.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    string path = string.Empty;
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (i == dt.Columns.Count - 1)
                        {
                            if (dr[i].ToString().Contains("."))
                            {
                                //如果含有后缀名
                                int j = path.LastIndexOf(@"\");
                                if (j == -1)
                                    path = path;
                                else
                                    path = path.Substring(0, j);
                            }
                            path += dr[i].ToString();
                        }
                        else
                        {
                            path = path + dr[i].ToString() + @"\";
                        }
                    }
                    textEdit1.EditValue = path;
                    filePath = path;
                }
            }

        }


        /// <summary>
        /// Joins the row 0 cells with backslashes. When the last cell contains a dot, the trailing
        /// backslash is cut and the cell is appended directly: C:\data, {{orderid}}, .txt gives
        /// C:\data\{{orderid}}.txt. A table with no rows yields an empty string.
        /// </summary>
        private string DataTableCovertoPath(DataTable dt)
        {
            string path = string.Empty;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                string pathTxt = string.Empty;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (i == dt.Columns.Count - 1)
                    {
                        if (dr[i].ToString().Contains("."))
                        {
                            //如果含有后缀名
                            int j = pathTxt.LastIndexOf(@"\");
                            if (j != -1)
                                pathTxt = pathTxt.Substring(0, j);
                        }
                        pathTxt += dr[i].ToString();
                    }
                    else
                    {
                        pathTxt = pathTxt + dr[i].ToString() + @"\";
                    }
                }
                path = pathTxt;
            }
            return path;

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Removes the focused segment from the grid and the table. The remaining columns are
        /// renumbered 1..n so the next UpdateDt name cannot collide.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            //删除参数
            var column = gridView_Path.FocusedColumn;
            if (column == null)
            {
                return;
            }
            gridView_Path.Columns.Remove(column);
            if (gridView_Path.Columns.Count == 0)
            {
                // With no columns left the single row is deleted too. A row still in Added state
                // is removed outright, so the next UpdateDt creates a fresh row.
                dt.Columns.Clear();
                dt.Rows[0].Delete();
            }
            else
            {
                DataRow dr = dt.Rows[0];
                dt.Columns.Remove(column.FieldName);
                if (dt.Columns.Count > 0)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        dt.Columns[i].ColumnName = string.Format(L["ProductionScheduling::ParameterWith"], i + 1);
                    }
                }
            }

            var data = dt;
            // The helper rebuilds the grid columns from the renamed table, then the path is
            // rejoined and shown.
            _gridViewHelpService.InitColumn(gridView_Path, data);
            var filePathText = DataTableCovertoPath(data);
            filePath = filePathText;
            textEdit1.EditValue = filePathText;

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
        /// Designer layout: a ribbon of four buttons above the grid, the path text box, and the
        /// Save and Close buttons. Handler names do not match their buttons. btnHandWriteParameter
        /// runs barButtonItem1_ItemClick, btnAddLookUpParame runs barButtonItem2_ItemClick,
        /// btnDeleteParameter runs barButtonItem1_ItemClick_1, and btnSave runs
        /// simpleButton1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl4 = new RibbonControl();
            this.btnOpenFileDialog = new BarButtonItem();
            this.btnHandWriteParameter = new BarButtonItem();
            this.btnAddLookUpParame = new BarButtonItem();
            this.btnDeleteParameter = new BarButtonItem();
            this.ribbonPage5 = new RibbonPage();
            this.ribbonPageGroup5 = new RibbonPageGroup();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.ribbonPageGroup3 = new RibbonPageGroup();
            this.gridControl_Path = new GridControl();
            this.gridView_Path = new GridView();
            this.dataLayoutControl1 = new DataLayoutControl();
            this.btnClose = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.textEdit1 = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            ((ISupportInitialize)(this.ribbonControl4)).BeginInit();
            ((ISupportInitialize)(this.gridControl_Path)).BeginInit();
            ((ISupportInitialize)(this.gridView_Path)).BeginInit();
            ((ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl4
            // 
            this.ribbonControl4.DrawGroupCaptions = DefaultBoolean.False;
            this.ribbonControl4.ExpandCollapseItem.Id = 0;
            this.ribbonControl4.Items.AddRange(new BarItem[] {
            this.ribbonControl4.ExpandCollapseItem,
            this.ribbonControl4.SearchEditItem,
            this.btnOpenFileDialog,
            this.btnHandWriteParameter,
            this.btnAddLookUpParame,
            this.btnDeleteParameter});
            this.ribbonControl4.Location = new Point(0, 0);
            this.ribbonControl4.MaxItemId = 16;
            this.ribbonControl4.Name = "ribbonControl4";
            this.ribbonControl4.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage5});
            this.ribbonControl4.RibbonStyle = RibbonControlStyle.Office2019;
            this.ribbonControl4.ShowApplicationButton = DefaultBoolean.False;
            this.ribbonControl4.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            this.ribbonControl4.Size = new Size(857, 31);
            this.ribbonControl4.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnOpenFileDialog
            // 
            this.btnOpenFileDialog.Caption = "OpenFileDialog";
            this.btnOpenFileDialog.Id = 12;
            this.btnOpenFileDialog.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.ImportHistory;
            this.btnOpenFileDialog.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnOpenFileDialog.ImageOptions.ImageUri.Uri = "Save";
            this.btnOpenFileDialog.Name = "btnOpenFileDialog";
            this.btnOpenFileDialog.ItemClick += new ItemClickEventHandler(this.btnOpenFileDialog_ItemClick);
            // 
            // btnHandWriteParameter
            // 
            this.btnHandWriteParameter.Caption = "HandWritenParameter";
            this.btnHandWriteParameter.Id = 13;
            this.btnHandWriteParameter.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.document_edit;
            this.btnHandWriteParameter.Name = "btnHandWriteParameter";
            this.btnHandWriteParameter.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnAddLookUpParame
            // 
            this.btnAddLookUpParame.Caption = "AddLookUpParame";
            this.btnAddLookUpParame.Id = 14;
            this.btnAddLookUpParame.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.boreport_32x32;
            this.btnAddLookUpParame.Name = "btnAddLookUpParame";
            this.btnAddLookUpParame.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnDeleteParameter
            // 
            this.btnDeleteParameter.Caption = "DeleteParameter";
            this.btnDeleteParameter.Id = 15;
            this.btnDeleteParameter.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.removefooter_16x16;
            this.btnDeleteParameter.Name = "btnDeleteParameter";
            this.btnDeleteParameter.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage5.Name = "ribbonPage5";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnOpenFileDialog);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnHandWriteParameter);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAddLookUpParame);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDeleteParameter);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // gridControl_Path
            // 
            this.gridControl_Path.Location = new Point(2, 2);
            this.gridControl_Path.MainView = this.gridView_Path;
            this.gridControl_Path.MenuManager = this.ribbonControl4;
            this.gridControl_Path.Name = "gridControl_Path";
            this.gridControl_Path.Size = new Size(853, 324);
            this.gridControl_Path.TabIndex = 2;
            this.gridControl_Path.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Path});
            // 
            // gridView_Path
            // 
            this.gridView_Path.GridControl = this.gridControl_Path;
            this.gridView_Path.Name = "gridView_Path";
            this.gridView_Path.OptionsView.ShowGroupPanel = false;
            this.gridView_Path.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_Path_CellValueChanged);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.btnClose);
            this.dataLayoutControl1.Controls.Add(this.btnSave);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.gridControl_Path);
            this.dataLayoutControl1.Dock = DockStyle.Fill;
            this.dataLayoutControl1.Location = new Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new Size(857, 378);
            this.dataLayoutControl1.TabIndex = 4;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(420, 354);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(106, 22);
            this.btnClose.StyleController = this.dataLayoutControl1;
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "simpleButton2";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(300, 354);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(103, 22);
            this.btnSave.StyleController = this.dataLayoutControl1;
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "simpleButton1";
            this.btnSave.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(110, 330);
            this.textEdit1.MenuManager = this.ribbonControl4;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(745, 20);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(857, 378);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_Path;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(857, 328);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit1;
            this.layoutControlItem2.Location = new Point(0, 328);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(857, 24);
            this.layoutControlItem2.TextSize = new Size(105, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSave;
            this.layoutControlItem3.Location = new Point(298, 352);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(107, 26);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(405, 352);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(13, 26);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnClose;
            this.layoutControlItem4.Location = new Point(418, 352);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(110, 26);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 352);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(298, 26);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(528, 352);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(329, 26);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // CatalogPathSelectDialog
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(857, 409);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl4);
            this.Name = "PathSelectDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.ribbonControl4)).EndInit();
            ((ISupportInitialize)(this.gridControl_Path)).EndInit();
            ((ISupportInitialize)(this.gridView_Path)).EndInit();
            ((ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
