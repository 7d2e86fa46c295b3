namespace ELTATO.DataTransform.Models
{
    /// <summary>
    /// Values of a KJL profile's type.
    /// </summary>
    public static class Profiles
    {
        public const string door = nameof(door);
        public const string screen = nameof(screen);
        public const string decoration = nameof(decoration);
        public const string vinyl = nameof(vinyl);
    }
}
