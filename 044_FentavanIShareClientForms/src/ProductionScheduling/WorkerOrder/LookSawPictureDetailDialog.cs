/*
 * Shows one saw-picture record in a dialog: the photo decoded from the record's bytes fills the
 * upper area, and read-only bound text fields below show its figures. The constructor creates the
 * controls and sets localized labels; the caller then assigns `_optimizeSawPictureBrowseDto`
 * before the form loads, and the Load handler decodes the photo and binds the record. The button
 * closes the dialog with OK.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using System;
using System.IO;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder
{
    public partial class LookSawPictureDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Must be assigned before Load runs; if it is still null then, the dialog opens with an
        /// empty picture and empty fields.
        /// </summary>
        public OptimizeSawPictureBrowseDto _optimizeSawPictureBrowseDto;
        private readonly ILocalizationConfiguration L;

        public LookSawPictureDetailDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            // Must follow InitializeComponent, which creates the controls and layout items this
            // writes to.
            InitData();
        }

        private void InitData()
        {
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.simpleButton1.Text = L["AbpUi::Close"];
            this.ItemForPictures.Text = L["ProductionScheduling::PictureNumber"];
            this.ItemForBoardsQty.Text = L["ProductionScheduling::DetailNumber"];
            this.ItemForMaterialCode.Text = L["ProductionScheduling::MathSiloView:MaterialCode"];
            this.ItemForDieCutting.Text = L["ProductionScheduling::DieCutting"];
            this.ItemForCycle.Text = L["ProductionScheduling::CycleMiniute"];
            this.ItemForSlanting.Text = L["ProductionScheduling::Slanting"];
            this.ItemForTotalHours.Text = L["ProductionScheduling::TotalHours"];
            this.ItemForWidth.Text = L["ProductionScheduling::Fwidth"];
            this.ItemForLength.Text = L["ProductionScheduling::Fleng"];
            this.ItemForOpenWorkPiece.Text = L["ProductionScheduling::OpenWorkPiece"];
            this.ItemForCycleMiniute.Text = L["ProductionScheduling::CycleMiniute"];
        }

        private async void LookSawPictureDetailDialog_Load(object sender, EventArgs e)
        {
           
                if (_optimizeSawPictureBrowseDto != null)
                {

                    var list = new System.Collections.Generic.List<OptimizeSawPictureBrowseDto>();
                    list.Add(_optimizeSawPictureBrowseDto);

                    var img = ByteToImage(_optimizeSawPictureBrowseDto.SawPhoto);

                    pictureEdit1.Image = img;

                    // Setting the single DTO as the data source fills every text field at once
                    // through the bindings made in InitializeComponent.
                    bindingSource_optimizeSawPictureBrowse.DataSource = _optimizeSawPictureBrowseDto;

                }

        }

        private System.Drawing.Image ByteToImage(byte[] bufffer)
        {

            // A missing photo yields no image, so the picture area stays blank instead of
            // throwing.
            if (bufffer == null) { return null; }

            // The stream is not disposed, because Image.FromStream needs it open for as long as
            // the image is used.
            return System.Drawing.Image.FromStream(new MemoryStream(bufffer));
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult also closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
