/*
 * Bundles two lists, one of combined order records and one of item detail rows; the empty
 * constructor leaves both lists null until they are assigned.
 */
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels
{
  public  class EngineerOrderPoolData
    {
        public List<ProofingOrderWithOrderPoolViewModel> ProofingOrderWithOrderPoolViewModel { get; set; }
        public List<ProofingOrderItemDetailViewModel> ProofingOrderItemDetailViewModel { get; set; }
        public EngineerOrderPoolData()
        {

        }
    }
}
