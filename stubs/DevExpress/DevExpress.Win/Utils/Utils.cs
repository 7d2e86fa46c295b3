// Stand-in for DevExpress.Utils: option enums, appearance and format settings, tool tips and mouse arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum WordWrap { Default }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Hand, Information, Question, Warning }
    public enum GroupStyle { Default, Light, Title, Card }
    public enum EditorShowMode { Default, MouseDown, Click }

    /// <summary>Text layout settings of an appearance; they only style.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Colors, font and text options of a painted element; kept as plain values.</summary>
    public class AppearanceObject
    {
        /// <summary>
        /// Setting a color or the font here leaves the Use flags in Options unchanged, unlike
        /// DevExpress, where setting BackColor, ForeColor, BorderColor or Font also turns on its
        /// Use flag.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A format type and format string, applied by GetDisplayText.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            var f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(Format, f, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }

    /// <summary>An image named by a URI of the vendor's image gallery; it only styles.</summary>
    public class DxImageUri
    {
        public string Uri { get; set; }
        /// <summary>The type whose assembly holds the image; only styles.</summary>
        public Type ResourceType { get; set; }
    }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>Images by key, held by an ImageList.</summary>
    public class ImageCollection : System.ComponentModel.Component
    {
        readonly ImageList list = new ImageList();
        public ImageList.ImageCollection Images => list.Images;
        public void AddImage(Image image, string key) => list.Images.Add(key, image);
    }

    public class ToolTipItemImageOptions { public Image Image { get; set; } }

    public class ToolTipTitleItem : ToolTipItem
    {
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
    }

    public class ToolTipItemCollection : List<ToolTipItem> { }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
    }

    /// <summary>Mouse arguments that a handler may mark as handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(EventArgs e)
        {
            if (e is DXMouseEventArgs dx) return dx;
            if (e is MouseEventArgs m) return new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta);
            var p = Control.MousePosition;
            return new DXMouseEventArgs(Control.MouseButtons, 0, p.X, p.Y, 0);
        }

        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is MouseEventArgs) return GetMouseArgs(e);
            var p = control.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 0, p.X, p.Y, 0);
        }
    }
}
