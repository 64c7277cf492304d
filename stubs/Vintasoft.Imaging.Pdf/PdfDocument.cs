// Stand-in for Vintasoft.Imaging.Pdf: a PDF document read, merged and saved through PDFsharp.
using System;
using PdfSharp.Pdf.IO;

namespace Vintasoft.Imaging.Pdf
{
    public class PdfDocument : IDisposable
    {
        private readonly PdfSharp.Pdf.PdfDocument document;

        /// <summary>An empty document.</summary>
        public PdfDocument()
        {
            document = new PdfSharp.Pdf.PdfDocument();
            Pages = new PdfPageCollection(document);
        }

        /// <summary>A document read from a file; a file that is not a readable PDF throws.</summary>
        public PdfDocument(string path, bool readOnly)
        {
            document = PdfReader.Open(path, readOnly ? PdfDocumentOpenMode.Import : PdfDocumentOpenMode.Modify);
            Pages = new PdfPageCollection(document);
        }

        public PdfPageCollection Pages { get; private set; }

        public void Save(string path)
        {
            document.Save(path);
        }

        public void Dispose()
        {
            document.Dispose();
        }
    }
}
