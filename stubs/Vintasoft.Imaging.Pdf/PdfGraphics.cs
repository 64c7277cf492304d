// Stand-in for Vintasoft.Imaging.Pdf: draws text on a page through PDFsharp.
using System;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace Vintasoft.Imaging.Pdf
{
    public class PdfGraphics : IDisposable
    {
        private readonly XGraphics graphics;

        static PdfGraphics()
        {
            GlobalFontSettings.FontResolver = new FontconfigResolver();
        }

        internal PdfGraphics(PdfSharp.Pdf.PdfPage page)
        {
            graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append);
        }

        /// <summary>Width and line height of the text, in points.</summary>
        public SizeF MeasureString(string text, string fontName, float size, FontStyle style)
        {
            XSize measured = graphics.MeasureString(text, new XFont(fontName, size, (XFontStyleEx)style));
            return new SizeF((float)measured.Width, (float)measured.Height);
        }

        /// <summary>Draws the text with its top left corner at location, turned angle degrees counter-clockwise about that corner.</summary>
        public void DrawString(string text, string fontName, float size, FontStyle style, Color color, PointF location, float angle)
        {
            XPoint corner = new XPoint(location.X, location.Y);
            XGraphicsState state = graphics.Save();
            graphics.RotateAtTransform(-angle, corner);
            graphics.DrawString(text, new XFont(fontName, size, (XFontStyleEx)style), new XSolidBrush(XColor.FromArgb(color.ToArgb())), corner, XStringFormats.TopLeft);
            graphics.Restore(state);
        }

        public void Dispose()
        {
            graphics.Dispose();
        }
    }
}
