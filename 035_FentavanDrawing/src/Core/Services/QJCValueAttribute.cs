namespace Fentavan.Drawing.Core.Services
{
    /// <summary>
    /// Which side of its centre line a groove lies on, by the tool's radius correction RK as the
    /// loaders store it: left 0, right 1, none (centred) 2.
    /// </summary>
    internal static class QJCValueAttribute
    {
        internal const string DOWN_LEFT = "0";
        internal const string UP_RIGHT = "1";
        internal const string Middle = "2";
    }
}
