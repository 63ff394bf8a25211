// Stand-in for DevExpress DevExpress.Utils (DevExpress is not available here): only the members this project calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public static Font DefaultFont => Control.DefaultFont;
        /// <summary>
        /// Setting colors or Font leaves the matching Options.Use flags false here, while
        /// DevExpress turns the matching flag on when such a value is assigned.
        /// </summary>
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceDefault
    {
        public AppearanceDefault(Color foreColor, Color backColor, HorzAlignment hAlignment, VertAlignment vAlignment, Font font)
        { ForeColor = foreColor; BackColor = backColor; HAlignment = hAlignment; VAlignment = vAlignment; Font = font; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public Font Font { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>A value format: FormatString is "{0:N2}" or a bare .NET format such as "N2".</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool IsEmpty => string.IsNullOrEmpty(FormatString);
        public string GetDisplayText(object val) => Format(FormatString, val);

        internal static string Format(string fmt, object val)
        {
            if (val == null || val is DBNull) return "";
            try
            {
                if (string.IsNullOrEmpty(fmt)) return val is IFormattable f0 ? f0.ToString(null, null) : val.ToString();
                if (fmt.Contains("{")) return string.Format(fmt, val);
                return val is IFormattable f ? f.ToString(fmt, null) : val.ToString();
            }
            catch (FormatException) { return val.ToString(); }
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}

namespace DevExpress.Utils.Menu
{
    internal static class _Ns { }
}
