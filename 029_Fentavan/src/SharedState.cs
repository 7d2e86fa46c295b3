/*
 * Holds three private static fields: a counter starting at zero and two texts starting empty.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 共享的静态状态
/// </summary>
[ComVisible(false)]
public sealed class SharedState
{
    private static ulong counter = 0ul;

    private static string primaryText = string.Empty;

    private static string secondaryText = string.Empty;
}
