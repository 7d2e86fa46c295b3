/*
 * Edits four saw offcut conversion settings kept in a YAML file named SawOffcutConvert.yml in a
 * Contents folder under the application base directory. The constructor stores the localization
 * source, builds the controls and sets localized captions; the Load event then fills the editors
 * from the YAML values. Save copies each editor's text back under the same four keys, makes sure
 * the folder exists, writes the file and closes the form, while Cancel closes without writing.
 */
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using DevExpress.XtraEditors;
using System;
using System.IO;
using ELTATO.Helpers;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts
{
    public partial class SawOffcutConvertsSetting : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used by InitData to turn keys such as "AbpUi::Save" into the
        /// displayed captions.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Yaml file
        /// </summary>
        static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "SawOffcutConvert.yml"));
        /// <summary>
        /// iniatial
        /// </summary>
        /// <param name="l"></param>
        public SawOffcutConvertsSetting(ILocalizationConfiguration l)
        {
            // L must be set before InitData runs, and InitializeComponent must create the controls
            // before InitData assigns their captions.
            this.L = l;
            InitializeComponent();
            this.InitData();
        }
        /// <summary>
        /// inital data
        /// </summary>
        public void InitData()
        {
            this.SetFormControlsStyle((string)this.L["Optimization::SawOffcutConvertsSetting"], null, "", "", true, false, false, true);
            this.Controls.SetControlsStyle(null, "", "", true);
            this.Save.Text = (string)this.L["AbpUi::Save"];
            this.Cancel.Text = (string)this.L["AbpUi::Close"];
            this.ItemForImportSawPath.Text = (string)this.L["Optimization::SawOffcutConvertQueues:ImportSawPath"];
            this.ItemForSawExportpath.Text = (string)this.L["Optimization::SawOffcutConvertQueues:SawExportpath"];
            this.ItemForOriginalSawPath.Text = (string)this.L["Optimization::SawOffcutConvertQueues:OriginalSawPath"];
            this.ItemForUpiSawPosition.Text = (string)this.L["Optimization::SawOffcutConvertQueues:UpiSawPosition"];
        }
        /// <summary>
        /// save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Save_Click(object sender, EventArgs e)
        {
            // The YAML helper is static, so every instance of this form reads and writes the same
            // in-memory values; the spin editor's value is stored as its text, not as a number.
            _yaml["ImportSawPath"] = this.ImportSawPath.Text;
            _yaml["SawExportpath"] = this.SawExportpath.Text;
            _yaml["OriginalSawPath"] = this.OriginalSawPath.Text;
            _yaml["UpiSawPosition"] = this.UpiSawPosition.Text;
            // The Contents folder is created before saving so that the folder holding the file
            // exists when the file is written.
            DirectoryHelper.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"Contents"));

            _yaml.Save();
            XtraMessageBox.Show((string)this.L["iShare::SuccessfullySaved"]);
            this.Close();
        }
        /// <summary>
        /// cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SawOffcutConvertsSetting_Load(object sender, EventArgs e)
        {
            if (_yaml != null)
            {
                this.ImportSawPath.Text = _yaml["ImportSawPath"];
                this.SawExportpath.Text = _yaml["SawExportpath"];
                this.OriginalSawPath.Text = _yaml["OriginalSawPath"];
                this.UpiSawPosition.Text = _yaml["UpiSawPosition"];

            }
        }

    }
}
