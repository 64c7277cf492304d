// Stand-in for Vintasoft.Imaging.Pdf: the pages of a document, in order.
using System.Collections;
using System.Collections.Generic;

namespace Vintasoft.Imaging.Pdf
{
    public class PdfPageCollection : IEnumerable<PdfPage>
    {
        private readonly PdfSharp.Pdf.PdfDocument document;

        internal PdfPageCollection(PdfSharp.Pdf.PdfDocument document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return document.PageCount; }
        }

        public PdfPage this[int index]
        {
            get { return new PdfPage(document.Pages[index]); }
        }

        /// <summary>Adds copies of another document's pages at the end, in order.</summary>
        public void AddRange(PdfPage[] pages)
        {
            foreach (PdfPage page in pages)
                document.AddPage(page.page);
        }

        public IEnumerator<PdfPage> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
