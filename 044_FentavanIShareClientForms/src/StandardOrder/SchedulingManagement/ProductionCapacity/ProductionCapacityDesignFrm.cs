/*
 * Opens a stored workflow diagram in a maximized DevExpress designer so it can be edited and saved
 * back to the server. The caller sets Id before showing the form. OnLoad first registers the
 * custom shapes through the scheduling service, then loads the saved XML for Id. After that it
 * points every save route (the Save command, the save dialog and the custom-save event) at
 * CustomSave. CustomSave serializes the diagram as UTF-8 XML and sends it to the workflow designer
 * service under the same Id.
 */
#region

using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram;
using DevExpress.XtraDiagram.Designer;
using DevExpress.XtraEditors;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity.Services;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.StandardOrder.WorkflowDesigners;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;

#endregion

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity
{
    public class ProductionCapacityDesignFrm : DiagramDesignerForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        private readonly ISchedulingProcedureService _schedulingProcedureService;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        private readonly IWorkflowDesignersAppService _workflowDesignAppService;

        /// <summary>
        /// Key of the workflow design to edit. It must be set before the form loads, because
        /// InitBindAsync reads it to fetch the document and CustomSave reads it to store the
        /// document.
        /// </summary>
        public Guid Id;

        private System.ComponentModel.IContainer components;

        private string CapacityDesignKey = "CapacityDesignKey";
        public ProductionCapacityDesignFrm(ILocalizationConfiguration l,
            IPageConfigurationAppService pageConfigurationAppService,
            ISchedulingProcedureService schedulingProcedureService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IWorkflowDesignersAppService workflowDesignAppService)
        {
            _pageConfigurationAppService = pageConfigurationAppService;
            _schedulingProcedureService = schedulingProcedureService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _workflowDesignAppService = workflowDesignAppService;
            L = l;
            InitializeComponent();
        }
        /// <summary>
        /// InitializeForm runs before InitBindAsync, so the custom shapes are registered on Diagram
        /// before the stored XML is loaded into it.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e); // 先调用基类的OnLoad
            await InitializeForm();
            await InitBindAsync();
        }

        private async Task InitBindAsync()
        {
            var workflow = await _workflowDesignAppService.GetAsync(Id);
            // If there is no workflow, or its XML is null, the designer keeps its empty starting
            // document.
            if (workflow != null)
            {
                if (workflow.WorkflowXml != null)
                {
                    Diagram.LoadDocument(new MemoryStream(Encoding.UTF8.GetBytes(workflow.WorkflowXml)));
                }
            }
            var appLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // Sets the UI thread's culture from the application's localization configuration. The
            // culture name comes from the server, not from the operating system.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(appLocalizationConfigurationDto.CurrentCulture.CultureName);
            // Replaces only the Save command's action with CustomSave. The default can-execute
            // check is kept, so the command is enabled or disabled as usual.
            Diagram.Commands.RegisterHandlers(x => {
                x.RegisterHandlerEx(DiagramCommandsBase.SaveFileCommand, (diagram, defaultAction) => {
                    CustomSave();
                },(diagram, defaultCanExecute)=>defaultCanExecute());
            });
            
            // These two events cover the remaining save routes. The dialog is cancelled and the
            // custom save is marked handled, so no local file is written and CustomSave runs
            // instead.
            Diagram.ShowingSaveDialog += Diagram_ShowingSaveDialog;
            Diagram.CustomSaveDocument += Diagram_CustomSaveDocument;

        }

        private void Diagram_CustomSaveDocument(object sender, DiagramCustomSaveDocumentEventArgs e)
        {
            
            CustomSave();
            e.Handled = true;
        }

        private void Diagram_ShowingSaveDialog(object sender, DiagramShowingSaveDialogEventArgs e)
        {
            CustomSave();
            e.Cancel = true;
        }

        /// <summary>
        /// Writes the whole diagram into a memory stream and decodes its bytes as UTF-8 text for
        /// WorkflowXml. This is the same encoding InitBindAsync uses to load it back. The method is
        /// async void, so whoever calls it continues without waiting for the upload.
        /// </summary>
        private async void CustomSave()
        {
            using (var stream = new MemoryStream())
            {
                Diagram.SaveDocument(stream);
                await _workflowDesignAppService.SaveDesignAsync(Id, new WorkflowDesignerDesignDto() { WorkflowXml = Encoding.UTF8.GetString(stream.GetAllBytes()) });
            }
        }
        

        /// <summary>
        /// Maximizes the window and registers the custom shapes. OnLoad awaits this before any
        /// document is loaded.
        /// </summary>
        protected async Task InitializeForm()
        {
            WindowState = FormWindowState.Maximized;
            await _schedulingProcedureService.SetCustomerShapeAsync(Diagram);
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
        /// Fills the canvas, hides the grid, page breaks and ribbon application button, starts with
        /// the toolbox closed and no stencils selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionCapacityDesignFrm));
            this.SuspendLayout();
            // 
            // CapacityDesignFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1653, 874);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CapacityDesignFrm.IconOptions.Icon")));
            this.Name = "CapacityDesignFrm";
            this.Ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.Diagram.OptionsView.CanvasSizeMode = CanvasSizeMode.Fill;
            this.Diagram.OptionsBehavior.SelectedStencils = new StencilCollection();
            this.Diagram.OptionsView.ShowGrid = false;
            this.Diagram.OptionsView.ShowPageBreaks = false;
            this.Diagram.OptionsView.ToolboxVisibility = ToolboxVisibility.Closed;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
