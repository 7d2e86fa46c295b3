/*
 * Pairs one SalesOrderDesignHardDetail with a SalesOrderDesignHard, so a caller gets the line and
 * its related record in one object.
 */
using Fentavan.SalesOrder.SalesOrderDesignHards;

namespace Fentavan.SalesOrder.SalesOrderDesignHardDetails
{
    public class SalesOrderDesignHardDetailWithNavigationPropertiesDto
    {
        public SalesOrderDesignHardDetailDto SalesOrderDesignHardDetail { get; set; }

        public SalesOrderDesignHardDto SalesOrderDesignHard { get; set; }
    }
}
