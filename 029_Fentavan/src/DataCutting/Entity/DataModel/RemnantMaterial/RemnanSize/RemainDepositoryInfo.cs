/*
 * Describes a stocked leftover-plate entry with size, area, count and an image kept as raw bytes;
 * values are only stored, never checked here.
 */
namespace DataCutting.Entity.DataModel.RemnantMaterial.RemnanSize
{
    public class RemainDepositoryInfo
    {
        public int ID { get; set; }
        public string MatName { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Thick { get; set; }
        /// <summary>
        /// Area is set on its own and is not computed from Width and Height.
        /// </summary>
        public float Area { get; set; }
        public string OriginalOrderName { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// 余料图
        /// </summary>
        public byte[] PlateBitmap { get; set; }
        public RemainDepositoryInfo()
        {
            this.InitializeModelDefaultValue();
        }
    }
}
