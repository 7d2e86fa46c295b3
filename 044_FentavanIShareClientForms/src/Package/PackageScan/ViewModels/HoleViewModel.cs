/*
 * A plain property bag with no logic. It carries one part's order, upi, plan number, name,
 * material, size and four Prfid strings. It also holds order-level figures: the packaged total,
 * area, accomplished and unaccomplished texts with their counts, the current sequence number, a
 * picture as bytes, and length and width.
 */
namespace Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels
{
    public class HoleViewModel
    {
        public string cncBarcode1URL { get; set; }

        public string orderId { get; set; }

        public string upi { get; set; }

        public string PlanNo { get; set; }

        public string DetailName { get; set; }

        public string Matname { get; set; }

        public string Size { get; set; }

        public string Prfid1 { get; set; }

        public string Prfid2 { get; set; }

        public string Prfid3 { get; set; }

        public string Prfid4 { get; set; }

        public string SpecialProcess { get; set; }

        public string Matgrid { get; set; }   //材料编号
        
        public int PackageTotalCnt { get; set; }

        public float OrderArea { get; set; }//基于同一工单下的所有的已打包的基材板部件Area相加

        /// <summary>
        /// Nothing here keeps these texts in step with AccomplishCount and NoAccomplishCount, so
        /// whoever fills the model sets each pair.
        /// </summary>
        public string OrderAccomplish { get; set; }

        public string OrderNoAccomplish { get; set; }
        public int AccomplishCount { get; set; }

        public int NoAccomplishCount { get; set; }

        public int CurrSequenceNo { get; set; }

        /// <summary>
        /// 组件图
        /// </summary>
        public byte[] PackagePicture { get; set; } 

        public float Length { get; set; }

        public float Width { get; set; }

        /// <summary>
        /// The empty constructor leaves strings and the picture null and numbers at zero until set.
        /// </summary>
        public HoleViewModel()
        {

        }

    }
}
