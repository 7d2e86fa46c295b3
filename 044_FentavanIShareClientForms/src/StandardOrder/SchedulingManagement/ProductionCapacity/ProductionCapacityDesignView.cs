/*
 * Shows a chosen workflow diagram as a capacity map for one day. Each shape whose CustomStyleId
 * matches an operation code is labelled with the operation name and the actual/planned quantity,
 * and coloured by that operation's capacity level. The ribbon offers a design lookup, a date, a
 * Reload button and a Design button. The Design button opens ProductionCapacityDesignFrm for the
 * selected design. On load, InitializeForm registers the custom shapes, then InitBindAsync fills
 * the lookup, picks the default design and today's date, caches the order operations and calls
 * ReloadAsync. ReloadAsync is the single refresh path shared by the Reload button, the lookup
 * events and a designer closed with Cancel.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDiagram;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity.Services;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity.ViewModel;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardWorkOrders;
using Fentavan.StandardOrder.WorkflowDesigners;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using static DevExpress.Data.Filtering.CriteriaOperator;

#endregion

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity;

public class ProductionCapacityDesignView : XtraUserControl, ITransientDependency
{
    private readonly IServiceProvider _serviceProvider;

    private readonly IPageConfigurationAppService _pageConfigurationAppService;

    private readonly ISchedulingProcedureService _schedulingProcedureService;

    private readonly IWorkflowDesignersAppService _workflowDesignersAppService;

    private readonly IObjectMapper _objectMapper;

    private readonly ILocalizationConfiguration L;

    private readonly IStandardWorkOrdersAppService _standardWorkOrdersAppService;

    private System.ComponentModel.IContainer components;
    private RibbonControl ribbonControl1;
    private RibbonPage ribbonPage1;
    private RibbonPageGroup ribbonPageGroup1;
    private DiagramControl diagramControl1;
    private BarButtonItem btnDesign;
    private BarButtonItem btnReload;
    private RibbonPageGroup ribbonPageGroup2;
    private BarEditItem ddlDesign;
    private RepositoryItemLookUpEdit lookDesignList;
    private RibbonPageGroup ribbonPageGroup3;
    private BarEditItem barDate;
    private RepositoryItemDateEdit itemDateEdit;
    private RibbonPageGroup ribbonPageGroup4;

    private string CapacityDesignKey = "CapacityDesignKey";

    /// <summary>
    /// Order operations fetched once in InitBindAsync and searched by OPCode in ReloadAsync to get
    /// each operation's display name. Until then the list is empty and no shape gets a name label.
    /// </summary>
    private List<StandardOrderOperationWithNavigationPropertiesDto> orderOperations =
        new List<StandardOrderOperationWithNavigationPropertiesDto>();
    public ProductionCapacityDesignView(IServiceProvider serviceProvider,
        IPageConfigurationAppService pageConfigurationAppService,
        ISchedulingProcedureService schedulingProcedureService,
        IWorkflowDesignersAppService workflowDesignersAppService,
        IStandardWorkOrdersAppService standardWorkOrdersAppService,
        ILocalizationConfiguration l,
        IObjectMapper objectMapper)
    {
        InitializeComponent();
        L = l;
        _serviceProvider = serviceProvider;
        _objectMapper = objectMapper;
        _pageConfigurationAppService = pageConfigurationAppService;
        _schedulingProcedureService = schedulingProcedureService;
        _workflowDesignersAppService = workflowDesignersAppService;
        _standardWorkOrdersAppService = standardWorkOrdersAppService;

    }

    /// <summary>
    /// Each click resolves a new transient designer form. It is given the selected design's Id and
    /// shown modally, and the diagram is reloaded afterwards so edits saved in the designer appear.
    /// </summary>
    private async void btnDesign_ItemClick(object sender, ItemClickEventArgs e)
    {
        IOverlaySplashScreenHandle handle =
            SplashScreenManager.ShowOverlayForm(this);
        var productionCapacityDesignFrm =
            _serviceProvider.GetRequiredService<ProductionCapacityDesignFrm>();

        if (productionCapacityDesignFrm != null)
        {
            var editValue = ddlDesign.EditValue;
            // With no design selected, the overlay is closed and nothing opens.
            if (editValue == null)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                return;
            }
            productionCapacityDesignFrm.Id = Guid.Parse(editValue.ToString());
            // The overlay is closed before ShowDialog so it does not stay over this control while
            // the modal designer is open.
            SplashScreenManager.CloseOverlayForm(handle);
            // Closing the designer with its close box also returns Cancel, so that way of leaving
            // the designer reloads the diagram too.
            if (productionCapacityDesignFrm.ShowDialog() == DialogResult.Cancel)
            {
                await ReloadAsync();
            }
        }
    }

    /// <summary>
    /// Shapes are registered before InitBindAsync so they exist when ReloadAsync loads the selected
    /// document.
    /// </summary>
    protected override async void OnLoad(EventArgs e)
    {
        base.OnLoad(e); // 先调用基类的OnLoad
        await InitializeForm();
        await InitBindAsync();
    }

    public async Task InitBindAsync()
    {
        IOverlaySplashScreenHandle handle =
            SplashScreenManager.ShowOverlayForm(this);
        // 初始化主按钮
        btnDesign.InitImageAndLanguage( "StandardOrder::Permission:ProductionCapacityDesign", L);
        // 初始化重新加载按钮
        btnReload.InitImageAndLanguage( "iShare::Permission:Reload", L);

        ddlDesign.Caption = L["StandardOrder::Permission:ProductionCapacityDesignList"];
        // Only active designs are listed. The lookup shows Name and stores Id, and the Id is
        // parsed back into a Guid wherever EditValue is read.
        var diagramTemplateList =
            await _workflowDesignersAppService.GetListAsync(new GetWorkflowDesignersInput()
                { IsActive = true });
        lookDesignList.DataSource = _objectMapper
            .Map<IReadOnlyList<WorkflowDesignerListDto>, IReadOnlyList<WorkflowDesignerViewModel>>(
                diagramTemplateList.Items);
        lookDesignList.DisplayMember = "Name";
        lookDesignList.ValueMember = "Id";
        lookDesignList.Columns.Add(new LookUpColumnInfo("Name", L["StandardOrder::WorkflowDesigner:Name"]));

        //输入日期 用于查看选中日期 产能情况
        barDate.EditValue = DateTime.Now;

        // Preselects the design flagged IsDefault, or the first such design if several are
        // flagged. If none is flagged the value is null and ReloadAsync leaves the diagram empty.
        var editValue = diagramTemplateList.Items.FirstOrDefault(x => x.IsDefault)?.Id;
        ddlDesign.EditValue = editValue;
        // The operations are fetched before the explicit reload, because shape labels depend on
        // them.
        orderOperations = await _schedulingProcedureService.GetOrderOperationsAsync();
        await ReloadAsync();
        SplashScreenManager.CloseOverlayForm(handle);
    }

    /// <summary>
    /// Does nothing when no design is selected. Otherwise it replaces the diagram with the stored
    /// XML, or with a new empty document when the XML is null. It then overlays the capacities for
    /// the date in barDate.
    /// </summary>
    private async Task ReloadAsync()
    {
        var editValue = ddlDesign.EditValue;
        if (editValue == null)
        {
            return;
        }
        var workflow = await _workflowDesignersAppService.GetAsync(Guid.Parse(editValue.ToString()));
        if (workflow != null)
        {
            if (workflow.WorkflowXml != null)
            {
                diagramControl1.LoadDocument(new MemoryStream(Encoding.UTF8.GetBytes(workflow.WorkflowXml)));
            }
            else
            {
                diagramControl1.NewDocument();
            }
            //获取选中时间的产能
            var endTime = barDate.EditValue.To<DateTime>();
            // Covers the whole chosen day. For example, a value at 15:30 gives StartTime 00:00:00
            // and EndTime 23:59:59.9999999 of the same day, one tick before the next midnight.
            var capacities = await _standardWorkOrdersAppService.GetProductionCapacityAsync(new GetProductionCapacityInput()
            {
                StartTime =endTime.Date, EndTime = endTime.Date.AddDays(1).AddTicks(-1)
            });

            //布局图的项
            foreach (var item in diagramControl1.Items)
            {
                // Only items with a CustomStyleId take part. Its string form is compared with
                // OPCode, and only the first matching capacity is used.
                if (item.CustomStyleId != null)
                {
                    var capacity = capacities.FirstOrDefault(x => x.OPCode == item.CustomStyleId.ToString());
                    if (capacity != null)
                    {
                        var orderOperation = orderOperations.FirstOrDefault(x=>x.StandardOrderOperation.OPCode == capacity.OPCode);
                        // The label is the operation name followed directly by the quantities,
                        // with no separator. For example, ActualQty 12 and PlanQty 20.7 add
                        // "12/20", because the int cast drops the fraction of PlanQty.
                        if(orderOperation!=null)
                            if (item is DiagramShape shape)
                                shape.Content =
                                    orderOperation.SettingMultilingual
                                        .Name
                                    +
                                    $"{capacity.ActualQty}/{(int)capacity.PlanQty}";
                        // The background comes from the capacity's LevelColor HTML string. Items
                        // with a capacity but no matching operation still get the colour, but keep
                        // their content.
                        item.Appearance.BackColor = ColorTranslator.FromHtml(capacity.LevelColor);
                        item.Appearance.ForeColor = ColorTranslator.FromHtml("#334767");
                    }
                    //根据文字设置工序宽度
                    if (item is DiagramShape i)
                    {
                        // This runs for every styled shape, with or without a capacity. The width
                        // is the measured text width plus 20 pixels of padding, so text measuring
                        // 80 gives a width of 100.
                        var t = i.Appearance.Font;
                        var font = new Font(t.FontFamily, t.Size, t.Style);
                        item.Width = (float)(TextRenderer.MeasureText(i.Content, font).Width
                                               + 20);
                        i.Appearance.ForeColor = ColorTranslator.FromHtml("#334767");
                    }
                }
            }
        }
    }
    protected async Task InitializeForm()
    {
        await _schedulingProcedureService.SetCustomerShapeAsync(diagramControl1);
    }

    private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
    {
        await ReloadAsync();
    }

    /// <summary>
    /// Clicking the lookup or changing it both reload the diagram behind an overlay.
    /// </summary>
    private async void ddlDesign_ItemClick(object sender, ItemClickEventArgs e)
    {
        IOverlaySplashScreenHandle handle =
            SplashScreenManager.ShowOverlayForm(this);
        await ReloadAsync();
        SplashScreenManager.CloseOverlayForm(handle);
    }

    private async void ddlDesign_EditValueChanged(object sender, EventArgs e)
    {
        IOverlaySplashScreenHandle handle =
            SplashScreenManager.ShowOverlayForm(this);
        await ReloadAsync();
        SplashScreenManager.CloseOverlayForm(handle);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a compact Office2019 ribbon with page headers hidden and four groups of one item
    /// each. The diagram control is docked below it to fill the rest of the control.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionCapacityDesignView));
        this.ribbonControl1 = new RibbonControl();
        this.btnDesign = new BarButtonItem();
        this.btnReload = new BarButtonItem();
        this.ddlDesign = new BarEditItem();
        this.lookDesignList = new RepositoryItemLookUpEdit();
        this.barDate = new BarEditItem();
        this.itemDateEdit = new RepositoryItemDateEdit();
        this.ribbonPage1 = new RibbonPage();
        this.ribbonPageGroup1 = new RibbonPageGroup();
        this.ribbonPageGroup2 = new RibbonPageGroup();
        this.ribbonPageGroup3 = new RibbonPageGroup();
        this.ribbonPageGroup4 = new RibbonPageGroup();
        this.diagramControl1 = new DiagramControl();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookDesignList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDateEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDateEdit.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).BeginInit();
        this.SuspendLayout();
        // 
        // ribbonControl1
        // 
        this.ribbonControl1.ExpandCollapseItem.Id = 0;
        this.ribbonControl1.Items.AddRange(new BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnDesign,
            this.btnReload,
            this.ddlDesign,
            this.barDate});
        this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
        this.ribbonControl1.MaxItemId = 9;
        this.ribbonControl1.Name = "ribbonControl1";
        this.ribbonControl1.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
        this.ribbonControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.lookDesignList,
            this.itemDateEdit});
        this.ribbonControl1.RibbonStyle = RibbonControlStyle.Office2019;
        this.ribbonControl1.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
        this.ribbonControl1.ShowToolbarCustomizeItem = false;
        this.ribbonControl1.Size = new System.Drawing.Size(854, 31);
        this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
        // 
        // btnDesign
        // 
        this.btnDesign.Caption = "设计";
        this.btnDesign.Id = 1;
        this.btnDesign.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnDesign.ImageOptions.SvgImage")));
        this.btnDesign.Name = "btnDesign";
        this.btnDesign.ItemClick += new ItemClickEventHandler(this.btnDesign_ItemClick);
        // 
        // btnReload
        // 
        this.btnReload.Caption = "刷新";
        this.btnReload.Id = 2;
        this.btnReload.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
        this.btnReload.Name = "btnReload";
        this.btnReload.ItemClick += new ItemClickEventHandler(this.btnReload_ItemClick);
        // 
        // ddlDesign
        // 
        this.ddlDesign.Caption = "设计图";
        this.ddlDesign.Edit = this.lookDesignList;
        this.ddlDesign.EditWidth = 160;
        this.ddlDesign.Id = 7;
        this.ddlDesign.Name = "ddlDesign";
        this.ddlDesign.EditValueChanged += new System.EventHandler(this.ddlDesign_EditValueChanged);
        this.ddlDesign.ItemClick += new ItemClickEventHandler(this.ddlDesign_ItemClick);
        // 
        // lookDesignList
        // 
        this.lookDesignList.AutoHeight = false;
        this.lookDesignList.BestFitMode = BestFitMode.BestFitResizePopup;
        this.lookDesignList.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lookDesignList.Name = "lookDesignList";
        // 
        // barDate
        // 
        this.barDate.Caption = "日期";
        this.barDate.Edit = this.itemDateEdit;
        this.barDate.EditWidth = 120;
        this.barDate.Id = 8;
        this.barDate.Name = "barDate";
        // 
        // itemDateEdit
        // 
        this.itemDateEdit.AutoHeight = false;
        this.itemDateEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.itemDateEdit.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.itemDateEdit.Name = "itemDateEdit";
        // 
        // ribbonPage1
        // 
        this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
        this.ribbonPage1.Name = "ribbonPage1";
        this.ribbonPage1.Text = "ribbonPage1";
        // 
        // ribbonPageGroup1
        // 
        this.ribbonPageGroup1.ItemLinks.Add(this.btnDesign);
        this.ribbonPageGroup1.Name = "ribbonPageGroup1";
        this.ribbonPageGroup1.Text = "ribbonPageGroup1";
        // 
        // ribbonPageGroup2
        // 
        this.ribbonPageGroup2.ItemLinks.Add(this.btnReload);
        this.ribbonPageGroup2.Name = "ribbonPageGroup2";
        this.ribbonPageGroup2.Text = "ribbonPageGroup2";
        // 
        // ribbonPageGroup3
        // 
        this.ribbonPageGroup3.ItemLinks.Add(this.ddlDesign);
        this.ribbonPageGroup3.Name = "ribbonPageGroup3";
        this.ribbonPageGroup3.Text = "ribbonPageGroup3";
        // 
        // ribbonPageGroup4
        // 
        this.ribbonPageGroup4.ItemLinks.Add(this.barDate);
        this.ribbonPageGroup4.Name = "ribbonPageGroup4";
        this.ribbonPageGroup4.Text = "ribbonPageGroup4";
        // 
        // diagramControl1
        // 
        this.diagramControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.diagramControl1.Location = new System.Drawing.Point(0, 31);
        this.diagramControl1.Name = "diagramControl1";
        this.diagramControl1.OptionsBehavior.SelectedStencils = new StencilCollection(new string[0]);
        this.diagramControl1.OptionsView.CanvasSizeMode = CanvasSizeMode.Fill;
        this.diagramControl1.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Letter;
        this.diagramControl1.OptionsView.ShowGrid = false;
        this.diagramControl1.OptionsView.ShowPageBreaks = false;
        this.diagramControl1.Size = new System.Drawing.Size(854, 692);
        this.diagramControl1.TabIndex = 1;
        this.diagramControl1.Text = "diagramControl1";
        // 
        // ProductionCapacityDesignView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.diagramControl1);
        this.Controls.Add(this.ribbonControl1);
        this.Name = "ProductionCapacityDesignView";
        this.Size = new System.Drawing.Size(854, 723);
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookDesignList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDateEdit.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDateEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
