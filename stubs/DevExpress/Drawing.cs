// Stand-in for DevExpress drawing and printing types: inert values that the report layouts set.
namespace DevExpress.Drawing
{
    [System.Flags]
    public enum DXFontStyle
    {
        Bold = 1,
        Underline = 4
    }

    public class DXFont
    {
        /// <summary>
        /// Both constructors ignore their arguments in this stub, unlike DevExpress, whose DXFont
        /// keeps the family, size and style.
        /// </summary>
        public DXFont(string family, float emSize)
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
        TopCenter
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
