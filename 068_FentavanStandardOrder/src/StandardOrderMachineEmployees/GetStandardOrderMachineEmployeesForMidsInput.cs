/*
 * Request for machine-employee records that carries a single list of Guid ids, Mids.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class GetStandardOrderMachineEmployeesForMidsInput
    {
        public List<Guid> Mids { get; set; }
    }
}
