namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// 订单审核状态 (the server also sends negative values that have no name here)
    /// </summary>
    public enum AuditStatus
    {
        New,
        NotStarted,
        EntryCompleted,
        Submited,
        Mueedit,
        WaitAudit,
        AuditToBeAudied,
        AuditNormalNoError,
        AuditError,
        Poor,
        Passed,
        Print,
        Confirm,
        NotDone,
        Finish,
        ExecutedFileConversionFailed,
        Check_UnAudit,
        UnCheck_UnAudit,
        Check_AuditFail,
        UnCheck_AuditFail,
    }
}
