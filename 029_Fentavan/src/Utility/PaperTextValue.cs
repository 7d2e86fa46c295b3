namespace Utility
{
    /// <summary>
    /// Texts the machine program files carry in their names.
    /// </summary>
    public static class PaperTextValue
    {
        /// <summary>
        /// The side markers of the CNC programs of a part (front and back face).
        /// </summary>
        public static CodePlaceText CodeValue = new CodePlaceText();

        /// <summary>
        /// Marker of the front face ("Z", 正) and of the back face ("F", 反) in a program file
        /// name; a file name is the part code, the marker and the machine's program suffix.
        /// </summary>
        public class CodePlaceText
        {
            public string FrontCodePlace { get; set; } = "Z";

            public string BackCodePlace { get; set; } = "F";
        }
    }
}
