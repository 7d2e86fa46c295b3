/*
 * Result of a pre-audit check: an error level and a message, set together through SetValue.
 */
namespace Fentavan.StandardOrder.StandardQualityInspections
{
    public class StandardQualityInspectionBeforeAuditDto
    {
        public int ErrorLevel { get; set; }
        public string Msg { get; set; }
        public void SetValue(int errorLevel,string msg)
        {
            ErrorLevel = errorLevel;
            Msg = msg;
        }
    }
}
