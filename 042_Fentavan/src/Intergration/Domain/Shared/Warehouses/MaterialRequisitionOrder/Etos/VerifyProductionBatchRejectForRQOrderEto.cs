/*
 * Carries two string lists, PlanNos and Wonos, both null until assigned.
 */
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.MaterialRequisitionOrder.Etos;

public class VerifyProductionBatchRejectForRQOrderEto
{
    public List<string> PlanNos { get; set; }

    public List<string> Wonos { get; set; }
}
