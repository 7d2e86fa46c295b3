using System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.Optimization
{
    /// <summary>
    /// The nesting optimisation job's members that the CSV optimisation service calls.
    /// </summary>
    public static class NestingOptimizeJob
    {
        /// <summary>
        /// Brings the parts' CutRite (CR) information of a plan up to date before the stock import adjusts
        /// the process parameters. The client holds no CR information of its own (the plan's parts and their
        /// optimiser data are the server's and the optimiser database's, which the stock import writes
        /// right after), so there is nothing here to bring up to date: the call completes at once.
        /// </summary>
        public static Task AutoUpdatePartCrInfo(string planNo)
        {
            return Task.CompletedTask;
        }
    }
}
