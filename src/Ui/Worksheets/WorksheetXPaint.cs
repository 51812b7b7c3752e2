using System.Drawing;
using DevExpress.Utils.Paint;

namespace SyneLia.DataTools.Ui.Worksheets
{
    /// <summary>
    /// The painter the worksheet puts in place of XPaint's own (Worksheet.SetXPaint). It draws no dotted focus
    /// rectangle: the worksheet shows the focused and selected cells by their colours instead.
    /// </summary>
    public class WorksheetXPaint : XPaint
    {
        public override void DrawFocusRectangle(Graphics g, Rectangle r, Color foreColor, Color backColor)
        {
        }
    }
}
