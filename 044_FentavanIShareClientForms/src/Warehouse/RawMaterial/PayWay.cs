/*
 * Plain data class pairing a settlement display name with its settlement code.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial
{
  public  class PayWay
    {
        #region 属性

        /// <summary>
        /// 描述
        /// </summary>
        public virtual string Name { get; set; }

        public string SettlementCode { get; set; }

        #endregion
    }
}
