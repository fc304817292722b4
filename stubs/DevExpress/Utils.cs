// Stands in for DevExpress.Utils: the appearance, text-option and format settings the designers set.
// Appearance values are kept but not drawn; FormatInfo formats the grid's display text.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// This stub has only Center; the DevExpress enum also has Default, Near and Far.
    /// </summary>
    public enum HorzAlignment
    {
        Center
    }

    /// <summary>
    /// DevExpress also defines Numeric and Custom.
    /// </summary>
    public enum FormatType
    {
        None,
        DateTime
    }

    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            if (string.IsNullOrEmpty(FormatString))
            {
                return value.ToString();
            }
            if (FormatString.Contains("{0"))
            {
                return string.Format(FormatString, value);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(FormatString, null) : value.ToString();
        }
    }
}
