/*
 * Adds Clear to ConcurrentQueue, dequeuing items one at a time until TryDequeue finds none left.
 */
using System.Collections.Concurrent;
namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class ConcurrentQueueExtensions
    {
        public static void Clear<T>(this ConcurrentQueue<T> queue)
        {
            while (queue.TryDequeue(out var _)) ;
        }
    }
}
