using Fentavan.Drawing.Core.Extensions;

namespace Fentavan.Drawing.Uility
{
    /// <summary>
    /// Converts a value to T the way StringExtensions.CastTo(object, Type) does: null stays null
    /// (default of T), enums and Guids are parsed, anything else goes through Convert.ChangeType.
    /// </summary>
    public static class ObjectExtensions
    {
        public static T CastTo<T>(this object value)
        {
            var result = value.CastTo(typeof(T));
            return result == null ? default(T) : (T)result;
        }
    }
}
