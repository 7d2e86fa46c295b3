/*
 * Bundles an employee with related records in one response: a machine-employee link, one machine,
 * an operation, a workshop and a factory, plus a list of machines. Every member is a reference
 * type, so any part left unfilled arrives as null.
 */
using Fentavan.StandardOrder.StandardOrderEmployees;
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardOrderWorkShops;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderEmployees
{
    public class StandardOrderEmployeeWithNavigationPropertiesDto
    {
        public StandardOrderEmployeeDto StandardOrderEmployee { get; set; }
        public StandardOrderMachineEmployeeDto StandardOrderMachineEmployee { get; set; }
        public StandardOrderMachineDto StandardOrderMachine { get; set; }
        public StandardOrderOperationDto StandardOrderOperation { get; set; }
        public StandardOrderWorkShopDto StandardOrderWorkShop { get; set; }
        public StandardOrderFactoryDto StandardOrderFactory { get; set; }
        public List<StandardOrderMachineDto> StandardOrderMachines { get; set; }
    }
}
