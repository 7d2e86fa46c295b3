namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    public class DattViewModel
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Id is a string here, not a Guid.
        /// </summary>
        public string Id { get; set; }
        public string ATT_VALUE { get; set; }
    }
}
