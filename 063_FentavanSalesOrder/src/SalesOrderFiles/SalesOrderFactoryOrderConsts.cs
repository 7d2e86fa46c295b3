/*
 * Length limits for factory orders: Name 64, UserName 256, OrderId 30, Remark 300, AuditName 50,
 * ToolType 10 and SeparatePallet 50; no default sort is defined.
 */
namespace Fentavan.SalesOrder.SalesOrderFiles
{
    public class SalesOrderFactoryOrderConsts
    {
        public const int NameMaxLength = 64;

        public const int UserNameMaxLength = 256;
        public const int OrderIdMaxLength = 30;

        public const int RemarkMaxLength = 300;
        public const int AuditNameMaxLength = 50;
        public const int ToolTypeMaxLength = 10;
        public const int SeparatePalletMaxLength = 50;
    }
}
