namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    /// <summary>
    /// Values follow the order not sent, sent, written back; a batch being matched and one without matching
    /// inventory are refused by the production task send.
    /// </summary>
    public enum MatchSiloStatus
    {
        NotSent = 0,                    //0 : 未下发
        Sended = 1,                     //1 : 下发
        WritedBack = 2,                    //2 : 回写
        MatchInProgress = 3,
        WithoutMatchingInventory = 4,
    }
}
