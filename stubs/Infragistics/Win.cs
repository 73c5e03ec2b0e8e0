// Stand-in for Infragistics.Win (UIElement, IUIElementCreationFilter, Appearance, FontData, DefaultableBoolean, Office2003Colors), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>A drawn part of a control; filters may remove child elements after they are made.</summary>
    public class UIElement
    {
        private readonly UIElementsCollection _childElements = new UIElementsCollection();

        public UIElementsCollection ChildElements
        {
            get { return _childElements; }
        }
    }

    /// <summary>The children of an element. Enumeration runs over a copy, so a child can be removed while looping.</summary>
    public class UIElementsCollection : IEnumerable<UIElement>
    {
        private readonly List<UIElement> _items = new List<UIElement>();

        public void Remove(UIElement element)
        {
            _items.Remove(element);
        }

        public IEnumerator<UIElement> GetEnumerator()
        {
            return new List<UIElement>(_items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Lets a form adjust the elements a control makes.</summary>
    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }

        /// <summary>Bold as the text "True" or "False", as designer code sets it.</summary>
        public string BoldAsString
        {
            get { return Bold == DefaultableBoolean.Default ? "Default" : Bold.ToString(); }
            set
            {
                DefaultableBoolean bold;
                Bold = Enum.TryParse(value, true, out bold) ? bold : DefaultableBoolean.Default;
            }
        }

        internal Font Apply(Font font)
        {
            if (font == null)
                return null;
            FontStyle style = font.Style;
            if (Bold == DefaultableBoolean.True)
                style |= FontStyle.Bold;
            else if (Bold == DefaultableBoolean.False)
                style &= ~FontStyle.Bold;
            if (style == font.Style)
                return font;
            return new Font(font, style);
        }
    }

    public class Appearance
    {
        private readonly FontData _fontData = new FontData();

        public FontData FontData
        {
            get { return _fontData; }
        }

        public Image Image { get; set; }
    }

    public static class Office2003Colors
    {
        public static Color OutlookNavPaneBorder
        {
            get { return Color.FromArgb(0, 45, 150); }
        }
    }
}
