// Sustituto (stand-in) de la biblioteca comercial de controles de Windows Forms, que no se sirve:
// escrito a partir de lo que llama el código del proyecto. Enumerados con los valores que se usan;
// Default es el valor "sin poner", el que deja mandar a la apariencia de base.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum GradientStyle { Default, None, Vertical }

    public enum UIElementButtonStyle { Default, Button3D, ButtonSoft, Flat, FlatBorderless, Office2003ToolbarButton, WindowsXPCommandButton }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum Alpha { Default, Transparent }

    public enum ImageBackgroundOrigin { Default, Display }

    public enum ImageBackgroundStyle { Default, Centered, Stretched }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, No }

    public enum AllowColMoving { Default, NotAllowed }

    public enum CellClickAction { Default, RowSelect }

    public enum ColumnStyle { Default, DropDownList }

    public enum EmptyRowStyle { Default, PrefixWithEmptyCell }

    public enum FixedRowIndicator { Default, None }

    public enum HeaderClickAction { Default, SortMulti }

    public enum RowSelectorHeaderStyle { Default, SeparateElement }

    public enum ScrollBounds { Default, ScrollToFill }

    public enum ScrollStyle { Default, Immediate }

    public enum SelectType { Default, Single }
}
