/*
 * Base for report configuration grids. A subclass supplies its grid through GetView and fills it
 * in InitGrid, and the base localizes the captions and adds rows. InitComponent must run first: it
 * stores the services and dialogs in shared fields, then calls InitGrid before Language, so
 * captions are set after the columns exist. Reload rebuilds the grid without localizing it again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.Report.StimulsoftReports;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Report.Report.Base
{
    public class ReportBaseUserControl : XtraUserControl
    {
        public ReportFilterFieldDialog _reportFilterFieldDialog;
        public ReportFilterDialog _reportFilterDialog;
        public ReportFormatConditionDialog _reportFormatConditionDialog;
        protected ReportSqlModel ReportSql;
        protected ILocalizationConfiguration L;
        protected IObjectMapper _objectMapper;
        protected IStimulsoftReportAppService _reportAppService;
        protected ReportChildViewDialog _dialog;
        protected IDataDictionaryAppService _dataDictionaryAppService;

        /// <summary>
        /// Middle part of every column caption's localization key; the base returns null, so
        /// subclasses override it.
        /// </summary>
        protected virtual string Key { get; }

        /// <summary>
        /// The default gives a fresh, unconfigured view on each call; subclasses override it to
        /// return the grid they display, which Add and Language then act on.
        /// </summary>
        protected virtual async Task<GridView> GetView()
        {
            return new GridView();
        }

        public ReportBaseUserControl()
        {
        }


        private async Task Init()
        {
            await InitGrid();
            await Language();
        }

        protected async void Reload()
        {
            await InitGrid();
        }


        protected virtual async Task InitGrid()
        { }


        public virtual async Task Language()
        {
            var view = await GetView();


            view.ShowingPopupEditForm += View_ShowingPopupEditForm;

            foreach (var item in view.Columns.ToList())
            {
                if (!item.FieldName.IsNullOrWhiteSpace())
                {
                    // The key format is Report::{Key}:{FieldName}; with Key "Sql" and field Name,
                    // the lookup is Report::Sql:Name. Columns with a blank FieldName keep their
                    // caption.
                    item.Caption = (string)L[$"Report::{Key}:" + item.FieldName];
                }
            }
        }


        private void View_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            e.EditForm.StartPosition = FormStartPosition.CenterScreen;
        }


        public async Task InitComponent(ReportSqlModel reportSql,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ReportChildViewDialog dialog,
            IStimulsoftReportAppService reportAppService,
            IDataDictionaryAppService dataDictionaryAppService,
            ReportFilterFieldDialog reportFilterFieldDialog,
            ReportFilterDialog reportFilterDialog,
            ReportFormatConditionDialog reportFormatConditionDialog
            )
        {
            _dataDictionaryAppService = dataDictionaryAppService;
            ReportSql = reportSql;
            _reportFilterFieldDialog = reportFilterFieldDialog;
            L = l;
            _dialog = dialog;
            _objectMapper = objectMapper;
            _reportAppService = reportAppService;
            _reportFilterDialog = reportFilterDialog;
            _reportFormatConditionDialog = reportFormatConditionDialog;

            // Runs only after every field is set, because a subclass's InitGrid may use them.
            await Init();
        }


        public virtual async Task Add()
        {
            var view = await GetView();
            // The new row becomes focused, so ShowEditForm opens the popup for it; the centering
            // handler from Language applies only if GetView returns that same view.
            view.AddNewRow();
            view.ShowEditForm();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ReportBaseUserControl
            // 
            Name = "ReportBaseUserControl";
            Size = new System.Drawing.Size(769, 563);
            ResumeLayout(false);
        }
    }
}
