/*
 * Contract for attaching Quartz jobs with a rate string, starting by name and group, and stopping.
 */
using Quartz;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.WorkShop.StripFills.Services
{
    public interface IQuartzScheduler
    {
        void Attach(string rateTime, List<IJobDetail> jobs);

        void StartAsync(string name, string group);
        void Stop();
    }
}
