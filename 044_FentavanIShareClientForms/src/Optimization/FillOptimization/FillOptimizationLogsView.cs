/*
 * Shows a read-only DevExpress grid of fill optimization log entries from an app service, newest
 * first, with a ribbon Reload button. The constructor stores the injected services, builds the
 * controls, then starts InitBind, which adds dynamic ribbon buttons, makes the grid read-only and
 * loads data through Reload. Reload fetches one page using the shared _page model, maps DTOs to
 * view models, fills combined "flag / count" text fields, and sets the grid source and navigator
 * text. Grid events then localize column captions, turn OptimizeState into localized text and tint
 * failed and succeeded rows.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Properties;
using Fentavan.Optimization.FillOptimizationLogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization
{
	public class FillOptimizationLogsView : XtraUserControl, ITransientDependency
	{
		private readonly ILocalizationConfiguration L;

		private readonly IObjectMapper _objectMapper;

		private readonly IFillOptimizationLogsAppService _fillOptimizationLogsAppService;

		private readonly IAddDynamicButtonService _addDynamicButtonService;

		private IContainer components;

		private RibbonControl ribbonControl2;

		private BarButtonItem btnAddNew;

		private BarButtonItem btnEdit;

		private BarButtonItem btnDelete;

		private BarButtonItem btnReload;

		private BarButtonItem btnAddMR;

		private BarButtonItem btnDeleteMR;

		private BarButtonItem barButtonItem1;

		private BarButtonItem btnAddChild;

		private BarButtonItem barButtonItem2;

		private RibbonPage ribbonPage2;

		private RibbonPageGroup ribbonPageGroup9;

		private LayoutControl layoutControl1;

		private GridControl gridControlLogs;

		private GridView gridLogs;

		private LayoutControlGroup Root;

		private LayoutControlItem layoutControlItem1;

		/// <summary>
		/// Paging state sent with every GetListAsync call and also used to format the navigator's
		/// record text; nothing in this class changes it.
		/// </summary>
		private PagedModel _page = new PagedModel();

		public FillOptimizationLogsView(ILocalizationConfiguration l, IObjectMapper objectMapper, IFillOptimizationLogsAppService fillOptimizationLogsAppService, IAddDynamicButtonService addDynamicButtonService)
		{
			_addDynamicButtonService = addDynamicButtonService;
			L = l;
			_objectMapper = objectMapper;
			_fillOptimizationLogsAppService = fillOptimizationLogsAppService;
			InitializeComponent();
			// InitBind is async void, so the constructor returns before any data arrives; the grid
			// fills once the service call completes.
			InitBind();
		}

		private async void InitBind()
		{
			btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
			await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
			gridLogs.OptionsReadOnly();
			await Reload();
			gridLogs.LoadLayoutString("");
		}

		private async Task Reload()
		{
			PagedResultDto<FillOptimizationLogDto> obj = await _fillOptimizationLogsAppService.GetListAsync(new GetFillOptimizationLogsInput().Paged(_page));
			// Sorting by CreationTime only reorders the rows of the fetched page, not the whole
			// log.
			List<FillOptimizationLogDto> list = obj.Items.OrderByDescending((FillOptimizationLogDto x) => x.CreationTime).ToList();
			List<FillOptimizationLogViewModel> list2 = _objectMapper.Map<List<FillOptimizationLogDto>, List<FillOptimizationLogViewModel>>(list);
			foreach (FillOptimizationLogViewModel item in list2)
			{
				// Each view model is paired back with its DTO by FileName and StartOptimizateTime;
				// if several DTOs share both, the first in descending creation order is used.
				FillOptimizationLogDto val = list.Where((FillOptimizationLogDto x) => (x.FileName == item.FileName && x.StartOptimizateTime == item.StartOptimizateTime)).FirstOrDefault();
				if (val != null)
				{
					// For example, IsFillCPart true with FillCPartNum 3 gives "True / 3".
					item.IsFillCPartInfo = val.IsFillCPart.ToString() + " / " + val.FillCPartNum;
					item.IsFillStripInfo = val.IsFillStrip.ToString() + " / " + val.FillStripNum;
					item.IsFillStandardInfo = val.IsFillStandard.ToString() + " / " + val.FillStandardNum;
				}
			}
			gridControlLogs.DataSource = list2;
			// The page text built from the localized template is passed through L once more as a
			// key before it becomes the navigator format.
			gridControlLogs.EmbeddedNavigator.TextStringFormat = (string)L[_page.ToString((string)L["iShare::Record {0} of {1}"], obj.TotalCount)];
		}

		/// <summary>
		/// Only the OptimizeState column is rewritten; other columns, non-enum values and unlisted
		/// states keep their default text.
		/// </summary>
		private void gridLogs_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs eventArgs)
		{
			if (!(eventArgs.Column.FieldName == "OptimizeState"))
			{
				return;
			}
			object value = eventArgs.Value;
			if (!(value is Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState))
			{
				return;
			}
			switch ((Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState)value)
			{
				default:
					return;
				case Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.OptimizeSucceed:
					eventArgs.DisplayText = (string)L["Optimization::SplitSawHistory:SplitSucceed"];
					break;
				case Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.Optimizating:
					eventArgs.DisplayText = (string)L["Optimization::SplitSawHistory:Processing"];
					break;
				case Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.OptimizeFailed:
					eventArgs.DisplayText = (string)L["Optimization::SplitSawHistory:SplitFailed"];
					break;
				case Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.UnOptimized:
					eventArgs.DisplayText = (string)L["Optimization::SplitSawHistory:UnStarting"];
					break;
			}
		}

		/// <summary>
		/// Each click refetches with the same _page state and replaces the grid's data source.
		/// </summary>
		private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
		{
			await Reload();
		}

		/// <summary>
		/// Runs when Reload assigns a new data source, so captions come from the key prefix plus
		/// each column's FieldName.
		/// </summary>
		private void gridLogs_DataSourceChanged(object sender, EventArgs e)
		{
			foreach (GridColumn item in gridLogs.Columns.ToList())
			{
				item.Caption = (string)L["Optimization::FillOptimizationLogs:" + item.FieldName];
				if (item.FieldName == "FileName")
				{
					item.Width = 220;
				}
			}
		}

		private void gridLogs_RowStyle(object sender, RowStyleEventArgs e)
		{
			int rowHandle = e.RowHandle;
			// Negative handles are skipped so that only data rows are tinted.
			if (rowHandle >= 0)
			{
				// Compares the state's name text; any state other than these two keeps the default
				// background.
				if (gridLogs.GetRowCellValue(rowHandle, "OptimizeState").ToString() == "OptimizeFailed")
				{
					e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
				}
				if (gridLogs.GetRowCellValue(rowHandle, "OptimizeState").ToString() == "OptimizeSucceed")
				{
					e.Appearance.BackColor = Color.FromArgb(144, 238, 144);
				}
			}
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
		/// Builds the ribbon, layout and grid between paired BeginInit/EndInit calls, wires the
		/// Reload click and three grid events, and turns off focused row and cell appearance so
		/// focus styling does not cover the RowStyle tint.
		/// </summary>
		private void InitializeComponent()
		{
			ribbonControl2 = new RibbonControl();
			btnAddNew = new BarButtonItem();
			btnEdit = new BarButtonItem();
			btnDelete = new BarButtonItem();
			btnReload = new BarButtonItem();
			btnAddMR = new BarButtonItem();
			btnDeleteMR = new BarButtonItem();
			barButtonItem1 = new BarButtonItem();
			btnAddChild = new BarButtonItem();
			barButtonItem2 = new BarButtonItem();
			ribbonPage2 = new RibbonPage();
			ribbonPageGroup9 = new RibbonPageGroup();
			layoutControl1 = new LayoutControl();
			gridControlLogs = new GridControl();
			gridLogs = new GridView();
			Root = new LayoutControlGroup();
			layoutControlItem1 = new LayoutControlItem();
			((ISupportInitialize)ribbonControl2).BeginInit();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)gridControlLogs).BeginInit();
			((ISupportInitialize)gridLogs).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			SuspendLayout();
			ribbonControl2.DrawGroupCaptions = DefaultBoolean.False;
			ribbonControl2.ExpandCollapseItem.Id = 0;
			ribbonControl2.Items.AddRange(new BarItem[]
			{
				ribbonControl2.ExpandCollapseItem,
				ribbonControl2.SearchEditItem,
				btnAddNew,
				btnEdit,
				btnDelete,
				btnReload,
				btnAddMR,
				btnDeleteMR,
				barButtonItem1,
				btnAddChild,
				barButtonItem2
			});
			ribbonControl2.Location = new Point(0, 0);
			ribbonControl2.MaxItemId = 10;
			ribbonControl2.Name = "ribbonControl2";
			ribbonControl2.Pages.AddRange(new RibbonPage[1]
			{
				ribbonPage2
			});
			ribbonControl2.RibbonStyle = RibbonControlStyle.Office2019;
			ribbonControl2.ShowApplicationButton = DefaultBoolean.False;
			ribbonControl2.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
			ribbonControl2.Size = new Size(892, 31);
			ribbonControl2.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
			btnAddNew.Caption = "Add";
			btnAddNew.Id = 1;
			btnAddNew.Name = "btnAddNew";
			btnEdit.Caption = "Edit";
			btnEdit.Id = 2;
			btnEdit.Name = "btnEdit";
			btnDelete.Caption = "Delete";
			btnDelete.Id = 3;
			btnDelete.Name = "btnDelete";
			btnReload.Caption = "Reload";
			btnReload.Id = 4;
			btnReload.ImageOptions.Image = Resources.convert_16x161;
			btnReload.ImageOptions.LargeImage = Resources.convert_32x321;
			btnReload.Name = "btnReload";
			btnReload.ItemClick += new ItemClickEventHandler(btnReload_ItemClick);
			btnAddMR.Caption = "AddMR";
			btnAddMR.Id = 5;
			btnAddMR.Name = "btnAddMR";
			btnDeleteMR.Caption = "DeleteMR";
			btnDeleteMR.Id = 6;
			btnDeleteMR.Name = "btnDeleteMR";
			barButtonItem1.Caption = "Add";
			barButtonItem1.Id = 7;
			barButtonItem1.Name = "barButtonItem1";
			btnAddChild.Caption = "AddChild";
			btnAddChild.Id = 8;
			btnAddChild.Name = "btnAddChild";
			barButtonItem2.Caption = "Search";
			barButtonItem2.Id = 9;
			barButtonItem2.Name = "barButtonItem2";
			ribbonPage2.Groups.AddRange(new RibbonPageGroup[1]
			{
				ribbonPageGroup9
			});
			ribbonPage2.Name = "ribbonPage2";
			ribbonPage2.Text = "OrderImport";
			ribbonPageGroup9.ItemLinks.Add(btnReload);
			ribbonPageGroup9.Name = "ribbonPageGroup9";
			layoutControl1.Controls.Add(gridControlLogs);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 31);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = Root;
			layoutControl1.Size = new Size(892, 492);
			layoutControl1.TabIndex = 2;
			layoutControl1.Text = "layoutControl1";
			gridControlLogs.Location = new Point(2, 2);
			gridControlLogs.MainView = gridLogs;
			gridControlLogs.MenuManager = ribbonControl2;
			gridControlLogs.Name = "gridControlLogs";
			gridControlLogs.Size = new Size(888, 488);
			gridControlLogs.TabIndex = 4;
			gridControlLogs.ViewCollection.AddRange(new BaseView[1]
			{
				gridLogs
			});
			gridLogs.Appearance.SelectedRow.BackColor = Color.White;
			gridLogs.Appearance.SelectedRow.Options.UseBackColor = true;
			gridLogs.FocusRectStyle = (DrawFocusRectStyle)1;
			gridLogs.GridControl = gridControlLogs;
			gridLogs.Name = "gridLogs";
			gridLogs.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridLogs.OptionsSelection.EnableAppearanceFocusedRow = false;
			gridLogs.OptionsView.ShowGroupPanel = false;
			gridLogs.RowStyle += new RowStyleEventHandler(gridLogs_RowStyle);
			gridLogs.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridLogs_CustomColumnDisplayText);
			gridLogs.DataSourceChanged += new EventHandler(gridLogs_DataSourceChanged);
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[1]
			{
				layoutControlItem1
			});
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new Size(892, 492);
			Root.TextVisible = false;
			layoutControlItem1.Control = gridControlLogs;
			layoutControlItem1.Location = new Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(892, 492);
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			AutoScaleDimensions = new SizeF(7f, 14f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Controls.Add(ribbonControl2);
			Name = "FillOptimizationLogsView";
			Size = new Size(892, 523);
			((ISupportInitialize)ribbonControl2).EndInit();
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)gridControlLogs).EndInit();
			((ISupportInitialize)gridLogs).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
