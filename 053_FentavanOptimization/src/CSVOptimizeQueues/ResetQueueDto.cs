/*
 * Carries only an IpAddress as the input of a queue reset request.
 */
namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class ResetQueueDto
    {
        public string IpAddress { get; set; }
    }
}
