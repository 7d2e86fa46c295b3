/*
 * Defines the two order kinds an Excel template's OrderType can hold.
 */
namespace Fentavan.BasicSetup.IXExcelTemplates
{
    /// <summary>
    /// 单据类型
    /// </summary>
    public enum OrderType
    {
        /// <summary>
        /// SalesOrder has the underlying value 0 and EngineerOrder has 1.
        /// </summary>
        SalesOrder,
        EngineerOrder,
    }
}
