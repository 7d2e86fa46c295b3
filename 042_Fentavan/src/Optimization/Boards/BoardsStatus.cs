namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 板材状态
    /// </summary>
    public enum BoardsStatus
    {
        StayStorage = 0,
        Storage = 1,
        Takeup = 2,
        OutStorage = 3,
        未定义,
        可用,
        在途,
        Normal,
        Active,
        Available,
        NotUsed,
        Completely_Unused,
        Used,
        Ready,
        Production,
        Panel,
        Store,
        Order,
        BoardsStock,
        /// <summary>
        /// An offcut waiting for its outbound to be reviewed; it can't be cut again.
        /// </summary>
        UnReviewedOutBound,
    }
}
