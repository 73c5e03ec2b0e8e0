// Stand-in for DevExpress.XtraLayout enums and options (TextAlignMode*, SizeConstraintsType, OptionsItemText) and DevExpress.XtraLayout.Utils (Padding, LayoutVisibility), written from the project's callers.
namespace DevExpress.XtraLayout
{
    public enum TextAlignMode
    {
        AlignInLayoutControl,
        AlignInGroups,
        AlignInGroupsRecursive,
        CustomSize,
        AutoSize
    }

    public enum TextAlignModeGroup
    {
        UseParentOptions,
        AlignLocal,
        AlignWithChildren,
        AutoSize,
        CustomSize
    }

    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }

    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    /// <summary>Caption options of the whole layout control.</summary>
    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; }
    }

    /// <summary>Caption options of one group.</summary>
    public class OptionsItemTextGroup
    {
        public TextAlignModeGroup TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    /// <summary>Item indents; the vendor's order is left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
            : this()
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
