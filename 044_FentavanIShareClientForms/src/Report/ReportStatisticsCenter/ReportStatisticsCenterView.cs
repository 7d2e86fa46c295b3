/*
 * Shows a menu-driven report area, with a left-docked tree of form menus from the customize-menu
 * service and a tabbed area holding one view per opened entry. On first load, SVG icons fill the
 * image collection and the menu tree is flattened into a list that the tree binds by Id and
 * ParentId. Focusing or clicking a node resolves its view type from the required policy, then
 * reuses a matching tab or creates a new one.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Fentavan.CustomMenu.CustomizeMenus;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WebView;
using Fentavan.iShare.Client.Menus;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Report.ReportStatisticsCenter
{
    public partial class ReportStatisticsCenterView : XtraUserControl, ITransientDependency
    {
        private ImageCollection _imageCollection = new ImageCollection();
        private readonly IAbpApplicationWithInternalServiceProvider _application;
        private readonly ICustomizeMenuAppService _customizeMenuAppService;
        /// <summary>
        /// Handlers are attached after InitializeComponent because tvProject exists only once it
        /// has run. Mouse-down and focus change both go to SelectNodeOpenPage, so clicking an
        /// already focused node still brings its tab forward.
        /// </summary>
        public ReportStatisticsCenterView(ICustomizeMenuAppService customizeMenuAppService, IAbpApplicationWithInternalServiceProvider abpApplicationWithInternalServiceProvider)
        {
            _application = abpApplicationWithInternalServiceProvider;
            _customizeMenuAppService = customizeMenuAppService;

            InitializeComponent();
            this.tvProject.FocusedNodeChanged += TvProject_FocusedNodeChanged;
            this.tvProject.MouseDown += TvProject_MouseDown;
            this.tvProject.CustomDrawNodeImages += TvProject_CustomDrawNodeImages;
        }

        private void TvProject_MouseDown(object sender, MouseEventArgs e)
        {
            SelectNodeOpenPage();
        }

        /// <summary>
        /// Looks up each node's icon by matching the menu's IconClass against the image keys. Menus
        /// with no icon class, or whose key is not loaded, get index -1.
        /// </summary>
        private void TvProject_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            var menu = e.Node.TreeList.GetDataRecordByNode(e.Node) as CustomizeMenuDto;
            if (menu != null && !string.IsNullOrEmpty(menu.IconClass))
            {
                e.SelectImageIndex = GetImageIndexByKey(menu.IconClass);
            }
            else
            {
                e.SelectImageIndex = -1;
            }
        }

        /// <summary>
        /// Scans the keys in order and returns the first position that matches, or -1 when none
        /// does. The string comparison is ordinal and case-sensitive.
        /// </summary>
        private int GetImageIndexByKey(string key)
        {
            for (int i = 0; i < _imageCollection.Images.Count; i++)
            {
                if (_imageCollection.Images.Keys[i] == key)
                {
                    return i;
                }
            }
            return -1;
        }

        private void TvProject_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            SelectNodeOpenPage();
        }

        void SelectNodeOpenPage()
        {
            var customizeMenuDto = this.tvProject.GetFocusedRow() as CustomizeMenuDto;
            if (customizeMenuDto == null)
            {
                return;
            }
            // Menus styled 表格 or 面板 open nothing unless their RequiredPolicy is exactly
            // Reports.Stimulsoft.Viewer. Menus of other styles go on to the type lookup.
            if (customizeMenuDto.MenuStyle == MenuStyle.表格 || customizeMenuDto.MenuStyle == MenuStyle.面板)
            {
                if (customizeMenuDto.RequiredPolicy != "Reports.Stimulsoft.Viewer")
                {
                    return;
                }
            }
            Type type = UIHelper.GetMenuType(customizeMenuDto.RequiredPolicy);
            Control control = null;
            if (type == null)
            {
                return;
            }
            // An open tab is reused only when both its control type and its Tag, which holds the
            // menu Path, match. One view type can therefore appear in several tabs with different
            // paths.
            control = tabbedView2.Documents.FirstOrDefault(m => m.Control.GetType() == type && (string)m.Control.Tag == customizeMenuDto.Path)?.Control;
            if (control == null)
            {
                // A new view is resolved from the container, and a web view is pointed at the menu
                // Path before its tab is added.
                control = _application.ServiceProvider.GetRequiredService(type) as Control;
                if (control is WebEmbeddedView)
                {
                    (control as WebEmbeddedView).Init(customizeMenuDto.Path);
                }
                // The reuse lookup compares this Tag, so without it every selection would open a
                // duplicate tab.
                control.Tag = customizeMenuDto.Path;
                var doc = tabbedView2.AddDocument(control);
                doc.Caption = customizeMenuDto.Name;
                doc.Tag = customizeMenuDto;

            }
            tabbedView2.ActivateDocument(control);
        }

        protected override async void OnFirstLoad()
        {
            await ReportStatisticsCenterView_Load();
        }

        private async Task ReportStatisticsCenterView_Load()
        {

            //加载图片集合，供菜单使用
            foreach (var info in SVGImageGalleryLoader.LoadSvgImageList())
            {
                _imageCollection.AddImage(info.Image, info.Name);
            }

            // Builds a flat list of roots with ParentId Guid.Empty and MenuType Forms, taken in
            // Order sequence, each followed depth-first by its descendants. For example, roots A
            // (Order 2) and B (Order 1), where B has child B1, give B, B1, A.
            var list = new List<CustomizeMenuDto>();
            var customizeMenuDtos = await _customizeMenuAppService.GetWinMenuListAsync(new GetCustomizeMenuInput());
            if (customizeMenuDtos.Any())
            {
                foreach (var item in customizeMenuDtos.OrderBy(s => s.Order))
                {
                    if (item.ParentId == Guid.Empty && item.MenuType == MenuType.Forms)
                    {
                        list.Add(item);
                        InitTreeList(list, customizeMenuDtos, item);
                    }
                }
            }

            // The tree rebuilds the hierarchy from the flat list through KeyFieldName and
            // ParentFieldName. The icons are already in _imageCollection at this point, so node
            // images can resolve.
            this.tvProject.DataSource = list;
            this.tvProject.KeyFieldName = "Id";
            this.tvProject.ParentFieldName = "ParentId";
            this.tvProject.OptionsBehavior.ReadOnly = true;
            this.tvProject.OptionsView.ShowColumns = false;
            this.tvProject.OptionsView.ShowTreeLines = DefaultBoolean.False;
            this.tvProject.OptionsView.ShowVertLines = false;
            this.tvProject.OptionsView.ShowHorzLines = false;
            this.tvProject.Appearance.Row.ForeColor = System.Drawing.ColorTranslator.FromHtml("#001941");
            this.tvProject.RowHeight = 25;
            this.tvProject.ColumnPanelRowHeight = 30;
            this.tvProject.SelectImageList = _imageCollection;
            this.tvProject.ExpandAll();
            this.tvProject.OptionsNotAllow();
            this.tvProject.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// Appends every direct child of parentMenu, each followed at once by its own subtree.
        /// Children keep their order in menuDtos and are not sorted by Order.
        /// </summary>
        private void InitTreeList(List<CustomizeMenuDto> list, List<CustomizeMenuDto> menuDtos, CustomizeMenuDto parentMenu)
        {
            foreach (var item in menuDtos.Where(x => x.ParentId == parentMenu.Id))
            {
                list.Add(item);
                InitTreeList(list, menuDtos, item);
            }
        }
    }
}
