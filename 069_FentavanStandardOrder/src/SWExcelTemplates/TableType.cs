/*
 * Enum naming two table kinds, stored as the integers 0 and 1.
 */
namespace Fentavan.StandardOrder.SWExcelTemplates;

public enum TableType
{
    StandardProductProcessData = 0,
    ProductQuantitativeData = 1,
}
