namespace Fentavan.ProductionScheduling.MachineMonitors
{
    //反馈表类型
    public enum MachineFeedbackType
    {
        //反馈
        Feedback = 0,
        //监视
        Monitor = 1,
        //所有
        All = 2
    }
}
