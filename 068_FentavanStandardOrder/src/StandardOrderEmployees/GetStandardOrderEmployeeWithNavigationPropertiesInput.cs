/*
 * Request selecting one employee view by an integer Type and an optional Guid Id.
 */
using System;

namespace Fentavan.StandardOrder.StandardOrderEmployees
{
    public class GetStandardOrderEmployeeWithNavigationPropertiesInput
    {
        public int Type { get; set; }

        public Guid? Id { get; set; }
    }
}
