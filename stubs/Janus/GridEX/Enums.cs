// Stand-in for the Janus GridEX library (not served by any registry): the enums Telbelor's designer files and code set.
namespace Janus.Windows.GridEX
{
    public enum InheritableBoolean { Default, True, False }
    public enum BoundMode { Bound, Unbound }
    public enum EditType { Default, NoEdit, TextBox, DropDownList, Combo }
    public enum ButtonStyle { Default, NoButton, TextBox, Ellipsis, Button, EditButton, DropDown, DropDownList, Combo, Spinner, TextBoxWithButton, EllipsisButton, ButtonCell }
    public enum CellButtonDisplayMode { Default, Always }
    public enum TextAlignment { Empty, Near, Center, Far }
    public enum RowType { Record, NewRecord, TotalRow, GroupHeader }
    public enum CellSelectionMode { EntireRow, SingleCell }
    public enum EnterKeyBehavior { None, NextCell, TabToNextCell, TabToNextRow }
    public enum NewRowPosition { Never, TopRow, BottomRow }
    public enum TotalRowPosition { BottomScrollable, BottomFixed }
    public enum HoverMode { None, Highlight }
    public enum FocusStyle { None, Solid, Dotted, Highlight }
    public enum VisualStyle { Standard, Office2003, Office2007 }
    public enum ComboStyle { Combo, DropDownList }
    public enum ColumnAutoSizeMode { None, DisplayedCellsAndHeader, AllCellsAndHeader }
    public enum BackgroundImageDrawMode { Tile, Stretch, Scaled }
    public enum WashMode { None, Transparent }
    public enum UpDownStyle { Default, Horizontal, HorizontalAlignRight, ButtonsVertical }
    public enum NumericEditFormatMask { Default, General, Currency, Percent, Integer }
    public enum NumericEditValueType { Int32 = 2, Decimal = 9 }
}

namespace Janus.Windows.GridEX.EditControls
{
    public enum EditButtonStyle { NoButton, Ellipsis, TextButton }
}
