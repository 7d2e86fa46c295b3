using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.Boards;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
    /// <summary>
    /// The material screen's board copy: a list of board sizes (name, width, length) entered one a
    /// row; OK copies boards of those sizes to every material whose id is in Ids
    /// (IBoardAppService.CopyBoardDataAsync). A size without a width or length is refused.
    /// </summary>
    public partial class BoardListDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IBoardAppService _boardAppService;
        private readonly BindingList<CopyBoardSize> _sizes = new BindingList<CopyBoardSize> { AllowNew = true, AllowRemove = true };

        /// <summary>
        /// The ids of the materials the boards are copied to.
        /// </summary>
        public List<string> Ids = new List<string>();

        public BoardListDialog(ILocalizationConfiguration l, IBoardAppService boardAppService)
        {
            L = l;
            _boardAppService = boardAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["Optimization::CopyBoard"]);
            btnOk.Text = L["iShare::Ok"];
            btnCancel.Text = L["iShare::Cancel"];
            gridControl1.DataSource = _sizes;
        }

        private async void btnOk_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            var sizes = _sizes.Where(x => x != null).ToList();
            if (sizes.Count == 0 || sizes.Any(x => x.BoardsWidth <= 0 || x.BoardsLength <= 0))
            {
                XtraMessageBox.Show(L["Optimization::PleaseEnterBoardSize"]);
                return;
            }
            await _boardAppService.CopyBoardDataAsync(new CopyBoardDataDto { MaterialIds = Ids, Sizes = sizes });
            _sizes.Clear();
            DialogResult = DialogResult.OK;
            Close();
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
