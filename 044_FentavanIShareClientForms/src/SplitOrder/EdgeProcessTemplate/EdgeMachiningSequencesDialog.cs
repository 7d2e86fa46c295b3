/*
 * A dialog that edits one EdgeMachiningSequencesCreateViewModel held in the designer's public
 * bindingSource1, so a caller can read the edited values after it closes. The constructor builds
 * the controls and then localizes them. Save ends a modal session with DialogResult.OK, and Close
 * simply closes the form.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate
{
    public partial class EdgeMachiningSequencesDialog : XtraForm, ITransientDependency
    {
        #region Private properties

        private readonly ILocalizationConfiguration L;

        #endregion Private properties

        #region Public constructors

        /// <summary>
        /// EdgeMachiningSequencesDialog
        /// </summary>
        /// <param name="l"></param>
        public EdgeMachiningSequencesDialog(ILocalizationConfiguration l)
        {
            L = l;
            // Must run before the lines below, because Save and Close stay null until it creates
            // them.
            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "EdgeMachingSequences", true, false, false, true);
            Save.Text = (string)L["AbpUi::Save"];
            Close.Text = (string)L["AbpUi::Close"];
        }

        #endregion Public constructors

        #region Private methods

        /// <summary>
        /// Close_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Close_Click(object sender, EventArgs e)
        {
            // The base prefix is needed because the Close button field hides the inherited Close
            // method.
            base.Close();
        }

        /// <summary>
        /// Save_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Save_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult hides it and ShowDialog
            // returns OK.
            DialogResult = DialogResult.OK;
        }

        #endregion Private methods

        #region Protected methods

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so disposing it also disposes the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected methods
    }
}
