namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    /// <summary>
    /// Explicit values 0 to 2 follow the order sent and then written back.
    /// </summary>
    public enum MatchSiloStatus
    {
        NotSent = 0,
        Sended = 1,
        WritedBack = 2
    }
}
