using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Quartz;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    /// <summary>
    /// Edits a synchronisation's timing as a Quartz cron expression (txtExpression, set by the
    /// caller and read back on OK); an expression Quartz can't parse is refused.
    /// </summary>
    public class QuartzCronDialogDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        public readonly TextEdit txtExpression = new TextEdit { Dock = DockStyle.Top };
        private readonly SimpleButton btnOk = new SimpleButton { Dock = DockStyle.Bottom };

        public QuartzCronDialogDialog(ILocalizationConfiguration l)
        {
            L = l;
            Width = 420;
            Height = 130;
            btnOk.Text = L["iShare::Ok"];
            btnOk.Click += BtnOk_Click;
            Controls.Add(btnOk);
            Controls.Add(txtExpression);
            this.SetFormControlsStyle(L["SplitOrder::Timing"], L, "SplitOrder");
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (!CronExpression.IsValidExpression(txtExpression.Text.Trim()))
            {
                XtraMessageBox.Show(L["SplitOrder::CronExpressionInvalid"]);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
