using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;

namespace PC_Scope
{
    /// <summary>
    /// The System.Drawing call forms of XGraphics that the report uses, which PDFsharp's
    /// platform-neutral build does not have: they convert and hand on.
    /// </summary>
    static class XGraphicsExtensions
    {
        public static void DrawRectangle(this XGraphics gfx, Pen pen, Brush brush, XRect rect)
        {
            gfx.DrawRectangle(new XPen(XColor.FromArgb(pen.Color.ToArgb()), pen.Width), new XSolidBrush(XColor.FromArgb(((SolidBrush)brush).Color.ToArgb())), rect);
        }

        public static void DrawImage(this XGraphics gfx, Image image, double x, double y, double width, double height)
        {
            MemoryStream stream = new MemoryStream();
            image.Save(stream, ImageFormat.Png);
            stream.Position = 0;
            gfx.DrawImage(XImage.FromStream(stream), x, y, width, height);
        }
    }
}
