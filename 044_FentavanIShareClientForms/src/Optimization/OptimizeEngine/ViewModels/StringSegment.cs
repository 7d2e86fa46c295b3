/*
 * Immutable pair of start and end positions, unchecked, so End may precede Start.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

public class StringSegment
{
    public int Start { get; }
    public int End { get; }
    public StringSegment(int start, int end)
    {
        Start = start;
        End = end;
    }
}
