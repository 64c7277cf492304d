// Stand-in for Vintasoft.Imaging.Pdf: PDF/A conversion in place, through Ghostscript (gs).
using System.Diagnostics;
using System.IO;

namespace Vintasoft.Imaging.Pdf.Processing.PdfA
{
    public abstract class PdfAConverter
    {
        private readonly int part;

        protected PdfAConverter(int part)
        {
            this.part = part;
        }

        /// <summary>Converts the file at path to PDF/A-Nb in place; false when Ghostscript fails.</summary>
        public bool Convert(string path)
        {
            string temp = Path.GetTempFileName();
            ProcessStartInfo info = new ProcessStartInfo("gs", "-dPDFA=" + part + " -dQUIET -sColorConversionStrategy=RGB -dPDFACompatibilityPolicy=1 -sDEVICE=pdfwrite -o \"" + temp + "\" \"" + path + "\"");
            info.UseShellExecute = false;
            try
            {
                using (Process process = Process.Start(info))
                {
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        File.Delete(temp);
                        return false;
                    }
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                File.Delete(temp);
                return false;
            }
            File.Copy(temp, path, true);
            File.Delete(temp);
            return true;
        }
    }

    public class PdfA1bConverter : PdfAConverter
    {
        public PdfA1bConverter() : base(1) { }
    }

    public class PdfA2bConverter : PdfAConverter
    {
        public PdfA2bConverter() : base(2) { }
    }

    public class PdfA3bConverter : PdfAConverter
    {
        public PdfA3bConverter() : base(3) { }
    }
}
