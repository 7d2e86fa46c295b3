/*
 * Shows the storehouse hierarchy as a tree and lets users create, edit, delete, import, export and
 * print labels for its entries through ribbon buttons. On load it localizes buttons and columns,
 * adds dynamic ribbon buttons, fetches the saved page layout, fills the tree and then hides each
 * button whose permission policy is not granted. Reload is the one path that fills the tree: it
 * fetches entries that are not off-cut storage, maps them to view models, links them by Id and
 * ParentId, refocuses the node held in listNode and applies the saved layout. Handlers that change
 * data call the app service and then Reload, so the tree is rebuilt from the server rather than
 * patched locally. Import reads the first sheet of an .xls file into a DataTable and creates its
 * rows in sheet order, resolving each child's parent through a dictionary keyed by the dotted
 * NodeIndex column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using Volo.Abp.ObjectMapping;
using Fentavan.Warehouse.Storehouse;
using DevExpress.XtraTreeList;
using Fentavan.iShare.Client.Properties;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Diagnostics;
using Fentavan.Dictionary.PageConfigurations;
using System.Windows.Forms.VisualStyles;
using Fentavan.Package.PackageInOutBounds;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.Utility.Data;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report;

namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    public partial class StorehousesView : XtraUserControl, ITransientDependency
    {
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IStorehouseAppService _storehouseAppService;
        private readonly StorehouseDialog _storehouseDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly StorehouseChildDialog _storehouseChildDialog;
        private readonly OneClickAddShelfDialog _oneClickAddShelfDialog;
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPackageInOutBoundsAppService _pckageInOutBoundsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly AddWarehouseDialog _addWarehouseDialog;
        /// <summary>
        /// Node remembered by Edit and Delete so that Reload can refocus the same entry afterwards.
        /// It starts as a new unbound node. Assigning FocusedNode can make it null when nothing is
        /// focused, and Reload then skips refocusing.
        /// </summary>
        private TreeListNode listNode = new TreeListNode();
        private List<Guid> ids = new List<Guid>();
        /// <summary>
        /// Every dependency arrives through the constructor; the class is registered as a transient
        /// dependency. The dialogs are single injected instances that are reused on every click, so
        /// each handler resets their binding source before showing them. InitializeComponent runs
        /// last, after every field is assigned.
        /// </summary>
        public StorehousesView(IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IStorehouseAppService storehouseAppService,
            StorehouseDialog storehouseDialog,
            StorehouseChildDialog storehouseChildDialog,
            IPageConfigurationAppService pageConfigurationAppService,
            IPackageInOutBoundsAppService pckageInOutBoundsAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            OneClickAddShelfDialog oneClickAddShelfDialog,
            IReportOutputLocalService reportOutputLocalService,
            AddWarehouseDialog addWarehouseDialog,
            IStimulsoftReportAppService stimulsoftReportAppService)
        {
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            _storehouseAppService = storehouseAppService;
            _storehouseDialog = storehouseDialog;
            _pckageInOutBoundsAppService = pckageInOutBoundsAppService;
            _storehouseChildDialog = storehouseChildDialog;
            _addDynamicButtonService = addDynamicButtonService;
            _oneClickAddShelfDialog = oneClickAddShelfDialog;
            _reportOutputLocalService = reportOutputLocalService;
            _addWarehouseDialog = addWarehouseDialog;
            InitializeComponent();
        }

        /// <summary>
        /// The handler is async void, so Load returns to the form before data and permissions
        /// finish loading.
        /// </summary>
        private async void StorehouseView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// Order matters here: the page configuration has to be fetched before Reload, because
        /// Reload applies its Config as the tree layout. Buttons stay visible until the permission
        /// checks at the end have finished. The method is public, so it can be called again to
        /// rebuild captions and data.
        /// </summary>
        public async Task InitDataBindLoadAsync()
        {
            barSubItem1.InitImageAndLanguage("Warehouse::BaseMateriel:Add", L);
            barAddWarehouse.InitImageAndLanguage("Warehouse::Permission:Add", L);
            barAddWarehouse.Caption = L["Warehouse::Permission:AddWarehouse"];
            barOneClickAddShelf.InitImageAndLanguage("Warehouse::Permission:OneClickAddShelf", L);
            barAddWarehouse.InitImageAndLanguage("Warehouse::Permission:AddWarehouse", L);
            btnAddNew.InitImageAndLanguage("Warehouse::OffcuthouseCreate", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnExport.InitImageAndLanguage("iShare::Permission:Export", L);
            btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            btnAddChild.InitImageAndLanguage("Warehouse::Storehouse:AddChild", L);
            barExportLabels.InitImageAndLanguage("Warehouse::Permission:ExportLabel", L);
            barButtonItem2.InitImageAndLanguage("iShare::Permission:Search", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            // Adds customizable buttons to the ribbon page before any data is loaded.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            _pageConfigurationDto =
                await _pageConfigurationAppService.GetPageConfigAsync("Warehouse.Storehouses");

            // Replaces the designer captions with localized text keyed by field name. For example,
            // the column bound to Width gets the text for "Warehouse::Storehouse:Width".
            foreach (var column in treeList_Storehouse.Columns.ToList())
            {
                column.Caption = L["Warehouse::Storehouse:" + column.FieldName];
            }
            await Reload();
            // The style handler is attached after the first Reload, so root and shelf styling
            // applies from the first paint that follows.
            treeList_Storehouse.NodeCellStyle += TreeList_Storehouse_NodeCellStyle;
            // Each policy is checked one after another. A granted policy shows the button with
            // Always; any other result hides it with Never.
            barOneClickAddShelf.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Storehouses.OneClickAddShelf") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barAddWarehouse.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Storehouses.AddWarehouse") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnAddNew.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Storehouses.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Storehouses.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Storehouses.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnExport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Storehouses.Export") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnImport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Storehouses.Import") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnAddChild.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Storehouses.AddChild") ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Gives top-level nodes a font one size larger and bold. Second-level nodes are bold only
        /// when they have children, and every other node keeps the default style.
        /// </summary>
        private void TreeList_Storehouse_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            //根节点样式
            if (e.Node.Level == 0)
            {
                // Adds one to whatever delta the appearance already holds, instead of setting a
                // fixed size.
                e.Appearance.FontSizeDelta = e.Appearance.FontSizeDelta + 1; 
                e.Appearance.FontStyleDelta = FontStyle.Bold;
        
            }

            if (e.Node.Level == 1 && e.Node.Nodes.Count > 0)
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }

        }

        /// <summary>
        /// Rebuilds the whole tree from the server each time, so any local edits or expansion state
        /// that were not saved are replaced.
        /// </summary>
        private async Task Reload() 
        {
            // Only entries that are not off-cut storage are requested, even though the Add button
            // creates off-cut entries.
            List<StorehouseDto> list = await _storehouseAppService.GetStorehouseAsync(new GetStorehouseInput()
            {
                IsStorageOffCut = false
            });
            treeList_Storehouse.DataSource = _objectMapper.Map<IReadOnlyList<StorehouseDto>, IReadOnlyList<StorehouseViewModel>>(list);
            // KeyFieldName and ParentFieldName turn the flat list into a hierarchy. A row whose
            // ParentId matches no Id is shown as a root.
            treeList_Storehouse.KeyFieldName = "Id";
            treeList_Storehouse.ParentFieldName = "ParentId";
            if (listNode != null)
            {
                // Only the Id value of the remembered node is used, because that node belongs to
                // the data source that was just replaced. The new node with the same key is looked
                // up and focused.
                TreeListNode node= treeList_Storehouse.FindNodeByKeyID(listNode["Id"]);
                treeList_Storehouse.SetFocusedNode(node);
            }
            // Applies the saved column layout. After a layout restore the DTO is null, so null is
            // passed here.
            treeList_Storehouse.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        private async void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StorehouseViewModel entity = new StorehouseViewModel();
            // Entries added with this button are always flagged as off-cut storage and given the
            // off-cut (SurplusMaterials) product type.
            entity.IsStorageOffCut = true;
            // The dialog edits this same view model through its binding source, so after OK the
            // entity holds the values the user entered.
            _storehouseDialog.bindingSource_storehouse.DataSource = entity;
            _storehouseDialog.BindInfo();
            if (_storehouseDialog.ShowDialog() == DialogResult.OK)
            {
                StorehouseCreateDto storehouseCreateDto = _objectMapper.Map<StorehouseViewModel, StorehouseCreateDto>(entity);
                // The product type is set on the DTO after mapping, so it replaces whatever value
                // the mapping produced.
                storehouseCreateDto.ProductType = Fentavan.Warehouse.Storehouse.ProductType.SurplusMaterials;
                await _storehouseAppService.CreateAsync(storehouseCreateDto);
                await Reload();
            }
        }

        /// <summary>
        /// Updates the focused entry. A code change is refused when the entry is occupied or when
        /// packages are still inbound under the old code. After that it updates the parent and the
        /// children.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StorehouseViewModel entity = treeList_Storehouse.GetFocusedRow() as StorehouseViewModel;
                if (entity == null) return;
            // The old code is captured before the dialog opens because the dialog writes straight
            // into entity.
            string oldCode = entity.Code;
            listNode = treeList_Storehouse.FocusedNode;
            // Takes a deep copy of the values before the edit by sending the entity through JSON
            // and back. Only its Code is read later.
            var oldList = JsonConvert.DeserializeObject<StorehouseViewModel>(JsonConvert.SerializeObject(entity));
            _storehouseDialog.bindingSource_storehouse.DataSource = entity;
            _storehouseDialog.BindInfo();
            // FCode is pushed into the lookup editor by hand, in addition to the binding set just
            // above.
            _storehouseDialog.FCodeLookUpEdit.EditValue = entity.FCode;
            if (_storehouseDialog.ShowDialog() == DialogResult.OK)
            {
                // An occupied entry keeps its code. When the code was changed, the handler stops
                // here with a hint and nothing is saved.
                if (entity.IsOccupy && oldCode != entity.Code)
                {
                    XtraMessageBox.Show(L["Warehouse::Storehouse:UpdateStorehouseCodeHint"]);
                    return;
                }
                StorehouseUpdateDto storehouseUpdateDto = _objectMapper.Map<StorehouseViewModel, StorehouseUpdateDto>(entity);
                // The package check runs only when the code changed. Any record still inbound
                // under the old code blocks the update.
                if (oldCode != storehouseUpdateDto.Code)
                {
                    var result = await _pckageInOutBoundsAppService.GetListAsync(new GetPackageInOutBoundsInput
                    {
                        StoreHouseCode = oldList.Code,
                        IsOutBound = false
                    });
                    if (result != null && result.Items.Count > 0)
                    {
                        XtraMessageBox.Show(L["Warehouse::Storehouse:PackagesCannotModified"]);
                        return;
                    }
                }
                
                // The entry is saved first. Then its parent is recalculated, if it has one, and
                // then the same update DTO is applied in bulk to the children. Both later calls
                // come after the save, so they act on the stored values.
                await _storehouseAppService.UpdateAsync(entity.Id, storehouseUpdateDto);
                if (entity.ParentId.HasValue)
                {
                    await _storehouseAppService.UpdateParentStorehouseAsync(entity.ParentId.Value);
                }
                await _storehouseAppService.BatchUpdateChildStorehouseDataAsync(new BatchUpdateChildStorehouseDataDto()
                {
                    StorehouseUpdateDto = storehouseUpdateDto
                });
                await Reload();
            }

        }
        /// <summary>
        /// Deletes every selected row. Checking a node's box selects it and all of its descendants,
        /// so checking a parent queues its whole subtree.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<StorehouseViewModel> list = new List<StorehouseViewModel>();
            TreeListMultiSelection selection = treeList_Storehouse.Selection;
            if (selection.Count == 0)
            {
                return;
            }
            foreach (TreeListNode row in selection)
            {
                StorehouseViewModel data = treeList_Storehouse.GetRow(row.Id) as StorehouseViewModel;
                if (data != null)
                {
                    list.Add(data);
                }
            }
            // Which confirmation appears depends on the types in the selection. If any row is a
            // Storehouse, the storehouse warning is shown. Otherwise, if any row is a Cargogrid,
            // the generic prompt is shown. If neither type is present, the rows are deleted
            // without any prompt.
            if (list.FirstOrDefault(t => t.StorageType == Fentavan.Warehouse.Storehouse.StorageType.Storehouse) != null)
            {
                if (XtraMessageBox.Show(L["Warehouse::Storehouse:DeleteStorehouseHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }
            else if (list.FirstOrDefault(t => t.StorageType == Fentavan.Warehouse.Storehouse.StorageType.Cargogrid) != null)
            {
                if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }
            listNode = treeList_Storehouse.FocusedNode;
            // Rows are checked and deleted one at a time, in selection order. When one row still
            // has inbound packages, the loop stops with a message. Rows already deleted stay
            // deleted, and that path returns without calling Reload.
            foreach (var item in list)
            {
                var result = await _pckageInOutBoundsAppService.GetListAsync(new GetPackageInOutBoundsInput
                {
                    StoreHouseCode = item.Code,
                    IsOutBound = false                   
                });
                if (result != null && result.Items.Count > 0)
                {
                    XtraMessageBox.Show(L["Warehouse::Storehouse:PackagesCannotDeleted"]);
                    return;
                }
                await _storehouseAppService.DeleteStorehouseAsync(item.Id);
            }
            await Reload();
        }

        /// <summary>
        /// Creates a child under the focused entry. A Cargogrid cannot have children.
        /// </summary>
        private async void btnAddChild_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StorehouseViewModel entity = treeList_Storehouse.GetFocusedRow() as StorehouseViewModel;
            if (entity == null) return;
            if (entity.StorageType == Fentavan.Warehouse.Storehouse.StorageType.Cargogrid)
            {
                XtraMessageBox.Show(L["Warehouse::Storehouse:CargogridCannotAdded"]);
                return;
            }
            // The new child takes its parent's Id, Name, StorageType and ProductType. The dialog
            // fills in the rest.
            StorehouseViewModel input = new StorehouseViewModel();
            input.ParentId = entity.Id;
            input.ParentName= entity.Name;
            input.ParentType = entity.StorageType;
            input.ProductType = entity.ProductType;
            _storehouseChildDialog.bindingSource1.DataSource = input;
            if (_storehouseChildDialog.ShowDialog() == DialogResult.OK)
            {
                StorehouseCreateDto storehouseCreateDto = _objectMapper.Map<StorehouseViewModel, StorehouseCreateDto>(input);
                await _storehouseAppService.CreateAsync(storehouseCreateDto);
                await Reload();
            }
        }

        /// <summary>
        /// The loop returns during its first pass, so the filter editor opens for the first column
        /// only. With no columns, nothing happens.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var item in treeList_Storehouse.Columns.TreeList.Columns.ToList())
            {
                treeList_Storehouse.ShowFilterEditor(item);
                return;
            }
        }

        private async void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // treeListImport is async void and is not awaited, so this handler returns while the
            // import is still running.
            treeListImport(treeList_Storehouse);
        }

        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DataSource is null only until the first Reload has bound data.
            if (treeList_Storehouse.DataSource == null)
            {
                XtraMessageBox.Show("没有可导出的数据!!");
                return;
            }
            treeListExport(treeList_Storehouse);
        }

        /// <summary>
        /// treeList 导出
        /// </summary>
        /// <param name="treeList"></param>
        public void treeListExport(TreeList treeList)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel(.xls)|*.xls|Pdf File (.pdf)|*.pdf";

                if (dialog.ShowDialog() != DialogResult.Cancel)
                {
                    string exportFilePath = dialog.FileName;
                    FileInfo fileInfo = new FileInfo(exportFilePath);
                    switch (fileInfo.Extension)
                    {
                        case ".xls":

                            treeList.ExportToXls(exportFilePath);

                            break;
                        case ".pdf":
                            treeList.ExportToPdf(exportFilePath);
                            break;
                    }
                    // A file found at the path counts as a successful save, and the user is asked
                    // whether to open it.
                    if (File.Exists(exportFilePath))
                    {
                        try
                        {

                            if (XtraMessageBox.Show(L["Warehouse::OMSClient:DownLoadSuccessWhetherOpen"], "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                Process.Start(exportFilePath);
                        }
                        catch
                        {
                            //如果该文件并不存在此路径会报错   
                            XtraMessageBox.Show(L["Warehouse::OMSClient:FileCouldNotOpened"] + Environment.NewLine + Environment.NewLine + "Path: " + exportFilePath, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {

                        XtraMessageBox.Show(L["Warehouse::OMSClient:FileCouldNotSaved "] + Environment.NewLine + Environment.NewLine + "Path: " + exportFilePath, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// treeList 导入
        /// </summary>
        /// <param name="treeList"></param>
        public async void treeListImport(TreeList treeList)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Excel(.xls)|*.xls";
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.RestoreDirectory = true;//当前目录
                if (openFileDialog.ShowDialog() != DialogResult.Cancel)
                {
                    if (openFileDialog.OpenFile() != null)
                    {
                        // A null result means reading failed and a message was already shown, so
                        // the import stops.
                        DataTable dt = ExcelToDataTable("", true, openFileDialog.FileName);
                        if (dt == null) return;
                        // Maps each NodeIndex already created to that entry's code and name. This
                        // is how later rows find their parent, so every parent row must come
                        // before its children in the sheet.
                        Dictionary<string, List<string>> parentDic = new Dictionary<string, List<string>>();
                        //循环excel
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            float width = 0;
                            float high = 0;
                            float depth = 0;
                            int limitCount = 0;
                            int sequenceNo = 0;
                            int shelf = 0;
                            //如果是父节点
                            if (dt.Rows[i][2].ToString().Split('.').Length == 1)
                            {
                                StorehouseViewModel input = new StorehouseViewModel()
                                {
                                    Id = Guid.NewGuid(),
                                    Code = dt.Rows[i][0].ToString(),
                                    Name = dt.Rows[i][1].ToString(),
                                    NodeIndex = dt.Rows[i][2].ToString(),
                                    IsEnable = dt.Rows[i][4].ToString().Equals("TRUE"),
                                    StorageType = dt.Rows[i][3].ToString().Equals("Warehouse") ? Fentavan.Warehouse.Storehouse.StorageType.Warehouse : dt.Rows[i][3].ToString().Equals("region") ? Fentavan.Warehouse.Storehouse.StorageType.region : Fentavan.Warehouse.Storehouse.StorageType.Storehouse,
                                    Width = float.TryParse(dt.Rows[i][5].ToString(), out width) ? width : 0,
                                    High = float.TryParse(dt.Rows[i][6].ToString(), out high) ? high : 0,
                                    Depth = float.TryParse(dt.Rows[i][7].ToString(), out depth) ? depth : 0,
                                    //可选 预留数字
                                    LimitCount = int.TryParse(dt.Rows[i][8].ToString(), out limitCount) ? limitCount : 0,
                                    //可选 预留字符
                                    LimitThk = dt.Rows[i][9].ToString(),

                                    SequenceNo = int.TryParse(dt.Rows[i][10].ToString(), out sequenceNo) ? sequenceNo : 0,

                                    Shelf = int.TryParse(dt.Rows[i][11].ToString(), out shelf) ? shelf : 0,
                                    //可选 预留字符
                                    GroupKey = dt.Rows[i][12].ToString(),
                                    FCode = dt.Rows[i][13].ToString(),
                                    FName = dt.Rows[i][14].ToString(),
                                    IsStorageOffCut = dt.Rows[i][15].ToString().Equals("TRUE"),
                                    IsFill = dt.Rows[i][16].ToString().Equals("TRUE"),
                                    IsOccupy= dt.Rows[i][17].ToString().Equals("TRUE"),
                                   IsEnableOptimization= dt.Rows[i][18].ToString().Equals("TRUE"),
                                   MaterialCode= dt.Rows[i][19].ToString(),
                                }; 
                                // A sequence number or shelf of 0, whether it was typed or came
                                // from a failed parse, is stored as null.
                                if (input.SequenceNo == 0) input.SequenceNo = null;
                                if (input.Shelf == 0) input.Shelf = null;

                                List<string> list = new List<string>()
                                {
                                    input.Code,
                                    input.Name
                                };
                                // Registers this row as a possible parent. A NodeIndex seen before
                                // makes Dictionary.Add throw before this row is created, which
                                // ends the import.
                                parentDic.Add(dt.Rows[i][2].ToString(), list);
                                StorehouseCreateDto storehouseCreateDto = _objectMapper.Map<StorehouseViewModel, StorehouseCreateDto>(input);
                                await _storehouseAppService.CreateAsync(storehouseCreateDto);
                            }
                            //如果是子节点
                            else if (dt.Rows[i][2].ToString().Split('.').Length > 1)
                            {
                                // The parent key is everything before the last dot. For example,
                                // "1.2.3" has its last dot at index 3, so the parent key is "1.2".
                                int indexLast = dt.Rows[i][2].ToString().LastIndexOf('.');
                                string str = dt.Rows[i][2].ToString().Substring(0, indexLast);
                                List<string> parentList;
                                // A child whose parent key is not in the dictionary is skipped
                                // after a message. Its own children are skipped the same way.
                                if (!parentDic.TryGetValue(str, out parentList))
                                {
                                    XtraMessageBox.Show("未找到子节点的父节点！");
                                    continue;
                                }
                                // The dictionary holds only code and name, so the server is
                                // queried for up to 100 matches and the first exact match on both
                                // fields supplies the parent Id.
                                var parentId = (await _storehouseAppService.GetListAsync(new GetStorehouseInput
                                {
                                    MaxResultCount = 100,
                                    Code = parentList[0],
                                    Name = parentList[1]
                                })).Items.Where(m => m.Code == parentList[0] && m.Name == parentList[1]).FirstOrDefault().Id;
                                StorehouseChildCreateViewModel input = new StorehouseChildCreateViewModel()
                                {
                                    Id = Guid.NewGuid(),
                                    Code = dt.Rows[i][0].ToString(),
                                    Name = dt.Rows[i][1].ToString(),
                                    NodeIndex = dt.Rows[i][2].ToString(),
                                    IsEnable = dt.Rows[i][4].ToString().Equals("TRUE"),
                                    StorageType = dt.Rows[i][3].ToString().Equals("Warehouse") ? Fentavan.Warehouse.Storehouse.StorageType.Warehouse : dt.Rows[i][3].ToString().Equals("region") ? Fentavan.Warehouse.Storehouse.StorageType.region : Fentavan.Warehouse.Storehouse.StorageType.Storehouse,
                                    ParentId = parentId,
                                    ParentName = parentList[1],
                                    Width = float.TryParse(dt.Rows[i][5].ToString(), out width) ? width : 0,
                                    High = float.TryParse(dt.Rows[i][6].ToString(), out high) ? high : 0,
                                    Depth = float.TryParse(dt.Rows[i][7].ToString(), out depth) ? depth : 0,
                                    //可选 预留数字
                                    LimitCount = int.TryParse(dt.Rows[i][8].ToString(), out limitCount) ? limitCount : 0,
                                    //可选 预留字符
                                    LimitThk = dt.Rows[i][9].ToString(),

                                    SequenceNo = int.TryParse(dt.Rows[i][10].ToString(), out sequenceNo) ? sequenceNo : 0,

                                    Shelf = int.TryParse(dt.Rows[i][11].ToString(), out shelf) ? shelf : 0,
                                    //可选 预留字符
                                    GroupKey = dt.Rows[i][12].ToString(),
                                    FCode = dt.Rows[i][13].ToString(),
                                    FName = dt.Rows[i][14].ToString(),
                                    IsStorageOffCut = dt.Rows[i][15].ToString().Equals("TRUE"),
                                    IsFill = dt.Rows[i][16].ToString().Equals("TRUE"),
                                    IsOccupy = dt.Rows[i][17].ToString().Equals("TRUE"),
                                    IsEnableOptimization= dt.Rows[i][18].ToString().Equals("TRUE"),
                                MaterialCode= dt.Rows[i][19].ToString(),
                                }; if (input.SequenceNo == 0) input.SequenceNo = null;
                                if (input.Shelf == 0) input.Shelf = null;

                                List<string> list = new List<string>()
                                {
                                    input.Code,
                                    input.Name
                                };
                                // The child is registered too, so rows further down can use it as
                                // their parent.
                                parentDic.Add(dt.Rows[i][2].ToString(), list);
                                StorehouseCreateDto storehouseCreateDto = _objectMapper.Map<StorehouseChildCreateViewModel, StorehouseCreateDto>(input);
                                await _storehouseAppService.CreateAsync(storehouseCreateDto);
                            }
                        }
                        // The tree is reloaded once, after every row has been sent.
                        await Reload();
                    }
                    else
                    {
                        XtraMessageBox.Show(L["Warehouse::OMSClient:FileIsEmpty "]);
                    }
                }
                      
            }

        }
        //将excel转化成DataTable
        public DataTable ExcelToDataTable(string sheetName, bool isFirstRowColumn, string fileName)
        {
            ISheet sheet = null;
            DataTable dataTable = new DataTable();
            int startRow = 0;
            IWorkbook workbook = null;
            try
            {
                // WorkbookFactory detects the workbook format from the stream contents.
                workbook = WorkbookFactory.Create(new FileStream(fileName, FileMode.Open, FileAccess.Read));
                if (sheetName != null)
                {
                    // A sheet name that matches nothing falls back to the first sheet.
                    sheet = workbook.GetSheet(sheetName);
                    if (sheet == null) //如果没有找到指定的sheetName对应的sheet，则尝试获取第一个sheet
                    {
                        sheet = workbook.GetSheetAt(0);
                    }
                }
                else
                {
                    sheet = workbook.GetSheetAt(0);
                }
                if (sheet != null)
                {
                    IRow firstRow = sheet.GetRow(0);
                    // The column count comes from the first row alone, so cells in later rows that
                    // lie beyond it are ignored.
                    int cellCount = firstRow.LastCellNum; //一行最后一个cell的编号 即总的列数
                    if (isFirstRowColumn)
                    {
                        // Each non-null header cell becomes a DataColumn, so header text has to be
                        // string cells.
                        for (int i = firstRow.FirstCellNum; i < cellCount; ++i)
                        {
                            ICell cell = firstRow.GetCell(i);
                            if (cell != null)
                            {
                                string cellValue = cell.StringCellValue;
                                if (cellValue != null)
                                {
                                    DataColumn column = new DataColumn(cellValue);
                                    dataTable.Columns.Add(column);
                                }
                            }
                        }
                        // Data starts on the row after the header.
                        startRow = sheet.FirstRowNum + 1;
                    }
                    else
                    {
                        startRow = sheet.FirstRowNum;
                    }
                    //最后一行的标号
                    int rowCount = sheet.LastRowNum;
                    for (int i = startRow; i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        // Rows with no data are skipped, so empty lines in the sheet do not
                        // produce blank entries.
                        if (row == null) continue; //没有数据的行默认是null　　　　　　　
                        DataRow dataRow = dataTable.NewRow();
                        for (int j = row.FirstCellNum; j < cellCount; ++j)
                        {
                            // Missing cells stay DBNull, and ToString turns them into empty
                            // strings when the import reads them.
                            if (row.GetCell(j) != null) //同理，没有数据的单元格都默认是null
                                dataRow[j] = row.GetCell(j).ToString();
                        }
                        dataTable.Rows.Add(dataRow);
                    }
                }
                return dataTable;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Exception: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Enum columns show localized text. For example, a StorageType of Cargogrid is looked up
        /// as "Warehouse::Storehouse:Cargogrid", and a ProductType as
        /// "Warehouse::Enum:ProductType:" followed by its name.
        /// </summary>
        private void treeList_Storehouse_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "StorageType")
            {

                e.DisplayText = L["Warehouse::Storehouse:" + e.Value.ToString()];
            }
            if (e.Column.FieldName == "ProductType")
            {

                e.DisplayText = L["Warehouse::Enum:ProductType:" + e.Value.ToString()];
            }
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deleting the stored page config restores the default layout; the tree shown now
            // keeps its current layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("Warehouse.Storehouses");
            // Clearing the cached configuration keeps later Reloads from re-applying the deleted
            // layout.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Ties checkboxes to row selection: checking a node selects it and its whole subtree, and
        /// unchecking clears them. Delete and label export read that selection.
        /// </summary>
        private void treeList_Storehouse_AfterCheckNode(object sender, NodeEventArgs e)
        {
            var treeList = sender as TreeList;
            ToggleNodeSelectionRecursively(treeList, e.Node, e.Node.Checked);
            treeList.Refresh();
        }

        /// <summary>
        /// Walks the subtree depth first, applying the same select or unselect to each descendant.
        /// </summary>
        private void ToggleNodeSelectionRecursively(TreeList treeList,TreeListNode node, bool select)
        {
            
            if (select)
            {
                treeList.SelectNode(node);
            }
            else
            {
                treeList.UnselectNode(node);
            }

            foreach (TreeListNode childNode in node.Nodes)
            {
                ToggleNodeSelectionRecursively(treeList,childNode, select);
            }
        }

        /// <summary>
        /// This handler sends nothing to the storehouse service itself. It prepares the dialog's
        /// warehouse list and reloads the tree after OK.
        /// </summary>
        private async void barOneClickAddShelf_ItemClick(object sender, ItemClickEventArgs e)
        {
            _oneClickAddShelfDialog.BindWarehouse();
            if (_oneClickAddShelfDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        /// <summary>
        /// Prints a location label for exactly one selected shelf. Selected rows that are not
        /// Storehouse type are ignored.
        /// </summary>
        private async void barExportLabels_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<StorehouseViewModel> list = new List<StorehouseViewModel>();
            TreeListMultiSelection selection = treeList_Storehouse.Selection;
            if (selection.Count == 0)
            {
                return;
            }
            foreach (TreeListNode row in selection)
            {
                StorehouseViewModel data = treeList_Storehouse.GetRow(row.Id) as StorehouseViewModel;
                if (data.StorageType == Fentavan.Warehouse.Storehouse.StorageType.Storehouse)
                {
                    list.Add(data);
                }
            }
            var code = string.Empty;
            // Any count other than one throws. For example, selecting one warehouse and two
            // shelves leaves two rows in the list and throws, while one warehouse and one shelf
            // leaves one row and proceeds.
            if (list.Count == 0 || list.Count > 1)
            {
                throw new Exception("请选择一个货架!!!");
            }
            else
            {
                code = list.FirstOrDefault().Code;
            }
            if (XtraMessageBox.Show(L["iShare::IsExportReport"], L["iShare::Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                
                // Asks the report service for the warehouse location label, filtered by the field
                // Code equal to the chosen shelf's code.
                var file = await _reportOutputLocalService.ReportOutputDataAsync(
                                       ReportConsts.WarehouseLocationLabel,
                                       nameof(StorehouseDto.Code), code,
                                          string.Empty, string.Empty, "");
                    // Only an error result is reported to the user. Any other result produces no
                    // message here.
                    if (file.ResultType == OperationResultType.Error)
                {
                    XtraMessageBox.Show(file.Message);
                }
            }
        }

        /// <summary>
        /// Creates an entry from whatever the warehouse dialog filled in. Unlike Add, no off-cut
        /// flag or product type is forced.
        /// </summary>
        private async void barAddWarehouse_ItemClick(object sender, ItemClickEventArgs e)
        {
            StorehouseViewModel entity = new StorehouseViewModel();
            _addWarehouseDialog.bindingSource_storehouse.DataSource = entity;
            if (_addWarehouseDialog.ShowDialog() == DialogResult.OK)
            {
                StorehouseCreateDto storehouseCreateDto = _objectMapper.Map<StorehouseViewModel, StorehouseCreateDto>(entity);
                await _storehouseAppService.CreateAsync(storehouseCreateDto);
                await Reload();
            }
        }
    }
}
