namespace Fentavan.SalesOrder.SalesOrderFiles
{
    /// <summary>
    /// 导入单类型
    /// </summary>
    public enum FactoryOrderImportType
    {
    }
}
