/*
 * Holds a part's two dimensions and its identifier string as plain get/set properties over private
 * fields. The DisplayName captions label each value wherever the object is bound to a grid or
 * property view.
 */
using System.ComponentModel;

namespace DataCutting.Entity.DataModel
{
    public class AddPlateInfo
    {
        /// <summary>
        /// PlateWidth is captioned as part length, and PlageHeight below is captioned as part
        /// width.
        /// </summary>
        private double _PlateWidth;
        private double _PlageHeight;
        private string _HeaderInfoBarCode;

        /// <summary>
        /// 部件长
        /// </summary>
        [DisplayName("部件长")]
        public double PlateWidth { get => _PlateWidth; set => _PlateWidth = value; }

        /// <summary>
        /// 部件宽
        /// </summary>
        [DisplayName("部件宽")]
        public double PlageHeight { get => _PlageHeight; set => _PlageHeight = value; }

        /// <summary>
        /// 部件标识符
        /// </summary>
        [DisplayName("部件标识符")]
        public string HeaderInfoBarCode { get => _HeaderInfoBarCode; set => _HeaderInfoBarCode = value; }
    }
}
