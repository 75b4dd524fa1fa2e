// Stand-in for the DevComponents DotNetBar library, written from the project's calls:
// the enums and the values the project's files assign.
using System;

namespace DevComponents.DotNetBar
{
    /// <summary>Named colours of the colour scheme; Custom means "use the colour set beside it".</summary>
    public enum eColorSchemePart
    {
        Custom,
        BarBackground,
        BarDockedBorder,
        ItemCheckedBackground,
        ItemPressedBackground,
        ItemPressedBackground2,
        ItemText,
        Panel,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    public enum eDotNetBarStyle { StyleManagerControlled, Office2010, VS2005 }

    public enum eBorderType { SingleLine }

    [Flags]
    public enum eBorderSide { Left = 1, Right = 2, Bottom = 8 }

    public enum eStyleBorderType { None, Solid }

    public enum eCornerType { Rounded }

    public enum eButtonStyle { ImageAndText }

    public enum eExplorerBarStockStyle { Blue }

    public enum eHotTrackingStyle { Image }

    public enum eShortcut { F2 }

    public enum eSplitterStyle { Office2007 }

    public enum eTabLayoutType { FixedWithNavigationBox }

    public enum eTabStripStyle { SimulatedTheme }
}

namespace DevComponents.AdvTree
{
    public enum eColorSchemeStyle { VS2005 }

    public enum eMultiSelectRule { AnyNode }
}
