namespace Fentavan.Shipment.DeliveryAppointments
{
    /// <summary>
    /// Leaf level: one package of an order, with its size and count.
    /// </summary>
    public class DeliveryAppointmentOrderPackageInput
    {
        /// <summary>
        /// 包装编号
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 是否留货 Y/N
        /// </summary>
        public string IsInBound { get; set; }
        /// <summary>
        /// 包装型号
        /// </summary>
        public string PACategory { get; set; }
        /// <summary>
        /// 包装体积
        /// </summary>
        public float PackageVolume { get; set; }
        /// <summary>
        /// 包装数量(每一单同一个包装编码出现的次数)
        /// </summary>
        public int PackageCnt { get; set; }
        /// <summary>
        /// 包装面积
        /// </summary>
        public float PackageArea { get; set; }
        /// <summary>
        /// 包装重量
        /// </summary>
        public float PackageWeight { get; set; }
    }
}
