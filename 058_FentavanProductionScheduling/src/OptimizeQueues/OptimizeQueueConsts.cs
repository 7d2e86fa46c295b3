/*
 * Length limits for optimisation queue entries, covering status, a 4000-character exception
 * message, IP address, operation codes, import parameters and file names. The default sort is
 * PlanNo ascending.
 */
namespace Fentavan.ProductionScheduling.OptimizeQueues
{
    public static class OptimizeQueueConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int UpdateStatusMaxLength = 20;
        public const int ExceptionMsgMaxLength = 4000;
        public const int IpAddressMaxLength = 30;
        /// <summary>
        /// OpCode allows 200 characters, ten times the 20 allowed for OPCode in OperationConsts.
        /// </summary>
        public const int OpCodeMaxLength = 200;
        public const int ImportPartOptParamsMaxLength = 50;
        public const int ImportPartSawParamsMaxLength = 50;
        public const int ImportSourceFileNameMaxLength = 200;
        public const int ImportTargetFileNameMaxLength = 200;
        

        /// <summary>
        /// True gives "OptimizeQueue.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeQueue." : string.Empty);
        }
    }
}
