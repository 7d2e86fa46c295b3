/*
 * Builds an APSProblem from the parameters once, in the constructor, and returns that same
 * instance from GetAPSProblem, keeping problem construction apart from the solving class.
 */
using Fentavan.APSFactoryCenter.Frepple.APSModule.Problem;
using Fentavan.APSModel.APSUtility.DateModule;
using Fentavan.APSModel.Frepple;

namespace Fentavan.APSFactoryCenter.Frepple.APSModule
{
    /// <summary>
    /// 由于需要借助插件解算，因此需要调取全局参数，以及各类中建立模型的逻辑不同，因此将解算的类单独分割出来
    /// </summary>
    internal class SolveSolutionPlan
    {
        internal APSProblem aPSProblem { get; set; }

        public SolveSolutionPlan(APSParameter aPSParameter)
        {
            this.aPSProblem = new APSProblem(aPSParameter);
        }

        public APSProblem GetAPSProblem()
        {
            return aPSProblem;
        }
    }
}
