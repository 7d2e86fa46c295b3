namespace Helpers
{
    /// <summary>
    /// Copies of nesting data (boards, part headers) that the nester can change without touching
    /// the originals.
    /// </summary>
    public static class HeaderUtil
    {
        /// <summary>
        /// A deep copy made through JSON: public properties are copied, fields and members marked
        /// JsonIgnore are not. Null gives the type's default.
        /// </summary>
        public static T DeepCopy<T>(T source)
        {
            if (source == null)
            {
                return default(T);
            }
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(source);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// The same deep copy as an extension: the nesting factory copies boards, part lists and
        /// single parts with it before it changes them.
        /// </summary>
        public static T DeepClone<T>(this T source)
        {
            return DeepCopy(source);
        }

        /// <summary>
        /// The board history copy and the rotated outline copy name the deep copy this way.
        /// </summary>
        public static T pKU5SgAshP<T>(T source)
        {
            return DeepCopy(source);
        }
    }
}
