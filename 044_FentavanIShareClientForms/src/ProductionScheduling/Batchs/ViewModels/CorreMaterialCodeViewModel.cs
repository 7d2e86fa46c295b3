/*
 * Wraps a material code with an integer Id.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels
{
    public class CorreMaterialCodeViewModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string CorreMaterialCode { get; set; }

        /// <summary>
        /// Returns only the code, which is null if unset, wherever ToString is used for display.
        /// </summary>
        public override string ToString()
        {
            return CorreMaterialCode;
        }
    }
}
