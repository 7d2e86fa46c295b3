using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
    /// <summary>
    /// Lists the board codes an import holds more than once (the caller sets the grid's rows):
    /// OK goes on with the import, Cancel stops it.
    /// </summary>
    public partial class RepetitionBoardCodeDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public RepetitionBoardCodeDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle(L["Optimization::RepetitionBoardCode"]);
            btnOk.Text = L["iShare::Ok"];
            btnCancel.Text = L["iShare::Cancel"];
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Caption = L["Optimization::" + column.FieldName];
            }
        }
    }
}
