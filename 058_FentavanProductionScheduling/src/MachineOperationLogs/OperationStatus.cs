namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    /// <summary>
    /// Whether an operator's log entry is a sign-in or a sign-out at the machine (the log's
    /// LoginTime and LogoutTime).
    /// </summary>
    public enum OperationStatus
    {
        Login = 0,
        Logout = 1
    }
}
