// Stand-in for Vintasoft.Imaging.Pdf: finds the font files that PDFsharp draws with through fontconfig,
// so that a family such as Arial is drawn with the installed font that stands for it.
using System.Diagnostics;
using System.IO;
using PdfSharp.Fonts;

namespace Vintasoft.Imaging.Pdf
{
    internal class FontconfigResolver : IFontResolver
    {
        /// <summary>The face name is the path of the font file that fc-match picks.</summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            ProcessStartInfo info = new ProcessStartInfo("fc-match", "-f %{file} \"" + familyName + (bold ? ":bold" : "") + (italic ? ":italic" : "") + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process process = Process.Start(info))
            {
                string file = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return new FontResolverInfo(file);
            }
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }
    }
}
