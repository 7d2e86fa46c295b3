namespace Fentavan.StandardOrder.StandardOrderMachineEmployees;

/// <summary>
/// Work or vacation state of an employee; Work is 0.
/// </summary>
public enum EmployeeStatus
{
    /// <summary>
    /// 上班
    /// </summary>
    Work = 0,
    /// <summary>
    /// 休假
    /// </summary>
    Vacation = 1,
}
