using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// A part row of a standard order, with the standard order item it belongs to.
    /// </summary>
    public class StandardOrderItemDetailViewModel : StandardProofingOrderItemDetailViewModel
    {
        public Guid? StandardOrderItemId { get; set; }
    }
}
