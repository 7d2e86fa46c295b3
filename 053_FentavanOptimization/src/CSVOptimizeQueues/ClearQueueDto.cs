/*
 * Carries only an IpAddress as the input of a queue clear request.
 */
namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class ClearQueueDto
    {
        public string IpAddress { get; set; }
    }
}
