namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    public class KMSViewModel
    {
        public string Name { get; set; }
        /// <summary>
        /// Raw int category code with no enum behind it here.
        /// </summary>
        public int PARTCATEGO { get; set; }
    }
}
