// Stand-in for DevExpress.Utils (DefaultBoolean, HorzAlignment, FormatType, Locations, FormatInfo, AppearanceObject), DevExpress.Data.UnboundColumnType, DevExpress.LookAndFeel, DevExpress.UserSkins and DevExpress.Skins, written from the project's callers.
using System;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public enum Locations
    {
        Default,
        Top,
        Bottom,
        Left,
        Right
    }

    /// <summary>A format type and string that an editor applies to its value when it shows it.</summary>
    public class FormatInfo
    {
        private FormatType _formatType = FormatType.None;
        private string _formatString = "";

        public event EventHandler Changed;

        public FormatType FormatType
        {
            get { return _formatType; }
            set { _formatType = value; OnChanged(); }
        }

        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value ?? ""; OnChanged(); }
        }

        public bool IsEmpty
        {
            get { return string.IsNullOrEmpty(_formatString); }
        }

        /// <summary>The value as text: formatted when a format string is set and the value is formattable.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return "";
            // FormatType is never read, so a format string applies here even with FormatType.None,
            // while DevExpress shows the value unformatted unless FormatType is Numeric, DateTime
            // or Custom.
            if (!IsEmpty)
            {
                IFormattable formattable = value as IFormattable;
                if (formattable != null)
                    return formattable.ToString(_formatString, CultureInfo.CurrentCulture);
                if (_formatString.Contains("{0"))
                    return string.Format(_formatString, value);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Font, colours and text options; the owner reads them through Changed.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _backColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private readonly AppearanceOptions _options = new AppearanceOptions();
        private readonly TextOptions _textOptions = new TextOptions();

        public event EventHandler Changed;

        public Font Font
        {
            get { return _font; }
            set { _font = value; _options.UseFont = value != null; OnChanged(); }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; _options.UseBackColor = !value.IsEmpty; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; _options.UseForeColor = !value.IsEmpty; OnChanged(); }
        }

        public AppearanceOptions Options
        {
            get { return _options; }
        }

        public TextOptions TextOptions
        {
            get { return _textOptions; }
        }

        protected void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }

    /// <summary>Skin settings; skins only style the vendor's controls, so the values are kept and nothing more.</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel _default = new UserLookAndFeel();

        public static UserLookAndFeel Default
        {
            get { return _default; }
        }

        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Registers nothing in this stub, while DevExpress adds its bonus skins here; a bonus skin
        /// name set later is only stored.
        /// </summary>
        public static void Register()
        {
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    internal static class SkinsPlaceholder
    {
    }
}
