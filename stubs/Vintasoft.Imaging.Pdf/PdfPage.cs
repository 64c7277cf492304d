// Stand-in for Vintasoft.Imaging.Pdf: one page of a document.
using System.Drawing;

namespace Vintasoft.Imaging.Pdf
{
    public class PdfPage
    {
        internal readonly PdfSharp.Pdf.PdfPage page;

        internal PdfPage(PdfSharp.Pdf.PdfPage page)
        {
            this.page = page;
        }

        /// <summary>Width and height in points.</summary>
        public SizeF Size
        {
            get { return new SizeF((float)page.Width.Point, (float)page.Height.Point); }
        }

        /// <summary>Draws over what the page already shows.</summary>
        public PdfGraphics GetGraphics()
        {
            return new PdfGraphics(page);
        }
    }
}
