/*
 * Shows one saw-picture record at a time: the record's photo bytes become the picture box image,
 * and the record itself becomes the binding source's data source, which fills the read-only detail
 * fields. Callers set the current record and the list before the form loads. Load shows the
 * current record, and the previous and next buttons swap it for the list entry whose Pictures
 * number is one lower or one higher.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder
{
    public partial class UserLookSawPictureDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Current record. While it is null, loading and both navigation buttons show nothing.
        /// </summary>
        public Fentavan.Optimization.CSVOptimizeSawPictureBrowses.CSVOptimizeSawPictureBrowseDto _optimizeSawPictureBrowseDto;
        /// <summary>
        /// Records that the navigation buttons search, matched only by their Pictures number.
        /// </summary>
        public List<CSVOptimizeSawPictureBrowseDto> _optimizeSawPictureBrowseDtos = new List<CSVOptimizeSawPictureBrowseDto>();
        private readonly ILocalizationConfiguration L;



        public UserLookSawPictureDetailDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            // Runs after InitializeComponent because it sets captions on the controls that call
            // creates.
            InitData();
        }
        private void InitData()
        {
            this.SetFormControlsStyle("", L, "iShare", "", true, false, false, true);
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.simpleButton1.Text = this.L["AbpUi::Close"];
            this.ItemForPictures.Text = this.L["ProductionScheduling::PictureNumber"];
            this.ItemForBoardsQty.Text = this.L["ProductionScheduling::DetailNumber"];
            this.ItemForMaterialCode.Text = this.L["ProductionScheduling::MathSiloView:MaterialCode"];
            this.ItemForDieCutting.Text = this.L["ProductionScheduling::DieCutting"];
            this.ItemForCycle.Text = this.L["ProductionScheduling::CycleMiniute"];
            this.ItemForSlanting.Text = this.L["ProductionScheduling::Slanting"];
            this.ItemForTotalHours.Text = this.L["ProductionScheduling::TotalHours"];
            this.ItemForWidth.Text = this.L["ProductionScheduling::Fwidth"];
            this.ItemForLength.Text = this.L["ProductionScheduling::Fleng"];
            this.ItemForOpenWorkPiece.Text = this.L["ProductionScheduling::OpenWorkPiece"];
            this.ItemForCycleMiniute.Text = this.L["ProductionScheduling::CycleMiniute"];
            this.ItemForScrap.Text = this.L["ProductionScheduling::Scrap"];
        }
        private async void LookSawPictureDetailDialog_Load(object sender, EventArgs e)
        {
            NewMethod();
        }

        /// <summary>
        /// A type of 0 redisplays the current record, 1 moves to the previous one, and 2 moves to
        /// the next one. For example, if the current Pictures is 5 and type is 2, it looks for 6;
        /// if there is no 6, the current record stays and is shown again.
        /// </summary>
        private void NewMethod(int type = 0)
        {
            if (_optimizeSawPictureBrowseDto != null)
            {
                CSVOptimizeSawPictureBrowseDto v = null;
                if (type == 1)
                {
                    // If several records share a number, the first one in list order wins.
                    v = _optimizeSawPictureBrowseDtos.Where(n => n.Pictures == _optimizeSawPictureBrowseDto.Pictures - 1).FirstOrDefault();
                }
                else if (type == 2)
                {
                    v = _optimizeSawPictureBrowseDtos.Where(n => n.Pictures == _optimizeSawPictureBrowseDto.Pictures + 1).FirstOrDefault();
                }
                if (v != null) _optimizeSawPictureBrowseDto = v;


                Image image = ByteToImage(_optimizeSawPictureBrowseDto.SawPhoto);
                this.pictureEdit1.Image = image;
                this.bindingSource_optimizeSawPictureBrowse.DataSource = _optimizeSawPictureBrowseDto;
            }
        }

        /// <summary>
        /// A null buffer gives a null image, which empties the picture box.
        /// </summary>
        private Image ByteToImage(byte[] bufffer)
        {
            if (bufffer == null)
                return null;
            Image image = Image.FromStream(new System.IO.MemoryStream(bufffer));
            return image;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // When the dialog is shown modally, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            NewMethod(1);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            NewMethod(2);
        }
    }
}
