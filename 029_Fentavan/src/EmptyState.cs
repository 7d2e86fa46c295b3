using System.Runtime.InteropServices;

/// <summary>
/// 空的状态类
/// </summary>
[ComVisible(false)]
public sealed class EmptyState
{
}
