namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    public class KMSProfViewModel
    {
        public string KMSNAME { get; set; }
        /// <summary>
        /// Both numbers are raw ints with no range check here.
        /// </summary>
        public int CONTID { get; set; }
        public int TRIMNEXT { get; set; }
    }
}
