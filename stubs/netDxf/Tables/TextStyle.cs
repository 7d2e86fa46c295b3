// Stand-in for netDxf: a text style (a named font) that texts refer to and the drawing lists in its STYLE table.
namespace netDxf.Tables
{
    public enum FontStyle
    {
        Regular = 0
    }

    public class TextStyle
    {
        public TextStyle(string fontFamilyName, FontStyle fontStyle)
        {
            Name = fontFamilyName;
            FontFamilyName = fontFamilyName;
            FontStyle = fontStyle;
        }

        public string Name { get; set; }

        public string FontFamilyName { get; }

        public FontStyle FontStyle { get; }
    }
}
