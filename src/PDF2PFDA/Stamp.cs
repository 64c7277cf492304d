using System;
using System.Drawing;
using Vintasoft.Imaging.Pdf;

namespace PDF2PFDA
{
    /// <summary>
    /// Draws a line of text, such as the trial's DEMO VERSION, over the pages of a PDF document.
    /// </summary>
    public static class Stamp
    {
        /// <param name="firstPage">The first page stamped, counted from 1.</param>
        /// <param name="fontSize">In points; 0: as large as fits the rectangle.</param>
        /// <param name="rectangle">Where on the page the stamp goes, in millimetres from its top left corner.</param>
        /// <param name="horizontalAlignment">0 left, 1 centre, 2 right.</param>
        /// <param name="verticalAlignment">0 top, 1 centre, 2 bottom.</param>
        /// <param name="angle">Degrees, counter-clockwise.</param>
        /// <param name="allPages">Every page from the first one on, else the first one alone.</param>
        public static void StampDocument(PdfDocument document, int firstPage, string text, string fontName, float fontSize,
            RectangleF rectangle, int horizontalAlignment, int verticalAlignment, float angle, Color color,
            bool allPages, bool bold, bool italic, bool underline, bool strikeout)
        {
            FontStyle style = FontStyle.Regular;
            if (bold) style |= FontStyle.Bold;
            if (italic) style |= FontStyle.Italic;
            if (underline) style |= FontStyle.Underline;
            if (strikeout) style |= FontStyle.Strikeout;

            float pointsPerMm = 72 / 25.4f;
            RectangleF box = new RectangleF(rectangle.X * pointsPerMm, rectangle.Y * pointsPerMm, rectangle.Width * pointsPerMm, rectangle.Height * pointsPerMm);
            float cos = (float)Math.Cos(angle * Math.PI / 180);
            float sin = (float)Math.Sin(angle * Math.PI / 180);

            int lastPage = allPages ? document.Pages.Count : firstPage;
            for (int i = firstPage - 1; i < lastPage; i++)
            {
                using (PdfGraphics graphics = document.Pages[i].GetGraphics())
                {
                    // the size of the text at 1 point, and of the box that holds it once turned
                    SizeF unit = graphics.MeasureString(text, fontName, 1, style);
                    float unitWidth = unit.Width * Math.Abs(cos) + unit.Height * Math.Abs(sin);
                    float unitHeight = unit.Width * Math.Abs(sin) + unit.Height * Math.Abs(cos);
                    float size = fontSize;
                    if (size == 0)
                        size = Math.Min(box.Width / unitWidth, box.Height / unitHeight);

                    float centreX = box.X + (box.Width - unitWidth * size) * horizontalAlignment / 2 + unitWidth * size / 2;
                    float centreY = box.Y + (box.Height - unitHeight * size) * verticalAlignment / 2 + unitHeight * size / 2;
                    // the text's top left corner, turned about the centre
                    float halfWidth = unit.Width * size / 2;
                    float halfHeight = unit.Height * size / 2;
                    PointF corner = new PointF(centreX - halfWidth * cos - halfHeight * sin, centreY + halfWidth * sin - halfHeight * cos);
                    graphics.DrawString(text, fontName, size, style, color, corner, angle);
                }
            }
        }
    }
}
