namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    /// <summary>
    /// Explicit values 0 to 2 follow the order sent and then written back; NotMatched is a batch not yet matched
    /// to the silo, as the engineering production task screen lists them.
    /// </summary>
    public enum MatchSiloStatus
    {
        NotSent = 0,
        Sended = 1,
        WritedBack = 2,
        NotMatched = 3
    }
}
