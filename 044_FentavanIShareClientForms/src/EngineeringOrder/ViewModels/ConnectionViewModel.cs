namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    public class ConnectionViewModel
    {
        public string AssemblyId { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Raw int code with no enum behind it here.
        /// </summary>
        public int Status { get; set; }
        public string Barcode { get; set; }
        public string NCNO { get; set; }

    }
}
