/*
 * Holds one named event: its tenant, command text, handler name, integer execution status, error
 * message, a timeout stored as a double, and a parameter string.
 */
namespace Fentavan.Intergration.Domain.Shared.EventHubs.BusinessEvents.Etos;

public class ExecuteProcedureEventEto
{
    public Guid? TenantId { get; set; }
    public string EventName { get; set; }

    public string SqlCommand { get; set; }
    public string Handler { get; set; }

    public int EventExecuteStatus { get; set; }

    public string EventExecuteExceptionMsg { get; set; }

    public double EventExecuteTimeout { get; set; }

    public string Parameter { get; set; }

}
