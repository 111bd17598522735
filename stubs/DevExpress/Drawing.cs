// Stand-in for DevExpress drawing and printing types: inert values that the report layouts set.
namespace DevExpress.Drawing
{
    [System.Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }

    public class DXFont
    {
        public DXFont(string family, float emSize) : this(family, emSize, DXFontStyle.Regular)
        {
        }

        public DXFont(string family, float emSize, DXFontStyle style)
        {
        }
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
        }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind
    {
        Custom
    }
}

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public class PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
        }
    }

    public class PrintingSystemBase
    {
        public bool ShowPrintStatusDialog { get; set; } = true;
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
    }
}
