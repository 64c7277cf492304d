/*
 * Each test builds its own empty folder tree under the system temp folder. It writes blank PDFs
 * whose page widths show which source folder and page they came from, and runs Form1.ProcessFiles
 * over them with three input folders, two output folders, a page limit, an error folder, a PDF/A
 * level and a pair-check flag. It then reads the results back with PDFsharp to check page order,
 * where each file ended up and the lines of errors.log. Two tests also start the pdftotext tool or
 * the program's own entry point.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using ThreeFolders;
using Xunit;

namespace PdfFM.Tests
{
    /// <summary>Runs Form1.ProcessFiles as Program does (no form) on PDFs written into a temporary folder.</summary>
    public class ProcessFilesTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format is 32 hex digits with no hyphens, so every test instance gets a
        /// folder no other run shares.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "pdfFM-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from empty folders. The
        /// error folder is not created here, so the tests that find files under it expect the run
        /// to make it.
        /// </summary>
        public ProcessFilesTests()
        {
            foreach (string folder in new[] { "f1", "f2", "f3", "out1", "out2" })
                Directory.CreateDirectory(Dir(folder));
        }

        public void Dispose()
        {
            // The recursive delete also removes the outputs and the error folder.
            Directory.Delete(root, true);
        }

        private string Dir(string name)
        {
            return Path.Combine(root, name);
        }

        // The pages are width, width + 1, ... points wide, so that a merged result shows where each page came from.
        private string Write(string folder, string name, int width, int pages)
        {
            string path = Path.Combine(Dir(folder), name);
            using (PdfDocument document = new PdfDocument())
            {
                for (int i = 0; i < pages; i++)
                    document.AddPage().Width = XUnit.FromPoint(width + i);
                document.Save(path);
            }
            return path;
        }

        private string[] WriteTrio(string name, int pages2)
        {
            // With pages2 = 2, a merge in folder order gives widths 100, 200, 201, 300: four
            // pages.
            return new[] { Write("f1", name, 100, 1), Write("f2", name, 200, pages2), Write("f3", name, 300, 1) };
        }

        private static double[] PageWidths(string path)
        {
            // Widths are rounded to whole points so they compare exactly with the integer widths
            // Write set.
            using (PdfDocument document = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                return document.Pages.Cast<PdfPage>().Select(p => Math.Round(p.Width.Point)).ToArray();
        }

        private void Run(bool check, int limit = 0, int pdfa = 0)
        {
            // With the defaults of 0, the other tests expect every result in out1 and no PDF/A
            // conversion.
            Form1.ProcessFiles(Dir("f1"), Dir("f2"), Dir("f3"), Dir("out1"), Dir("out2"), limit, Dir("err"), pdfa, null, check);
        }

        [Fact]
        public void PairCheckMergesEachTrioInFolderOrderAndMovesTheUnpaired()
        {
            string[] trio = WriteTrio("a.pdf", 2);
            string lone = Write("f2", "lone.pdf", 100, 1);

            Run(true);

            Assert.Equal(new double[] { 100, 200, 201, 300 }, PageWidths(Path.Combine(Dir("out1"), "a.pdf")));
            // This passes only when none of the three source paths still exists.
            Assert.DoesNotContain(trio, File.Exists);
            Assert.False(File.Exists(lone));
            Assert.True(File.Exists(Path.Combine(Dir("err"), "f2", "lone.pdf")));
            // The log line must end in "\r\n" whatever the platform.
            Assert.Equal(lone + " *** unpaired\r\n", File.ReadAllText(Path.Combine(Dir("err"), "errors.log")));
        }

        [Fact]
        public void WithoutPairCheckGroupsNamesIgnoringCaseAndMergesWhatExists()
        {
            Write("f1", "Doc.pdf", 100, 1);
            Write("f3", "DOC.pdf", 300, 1);
            Write("f2", "solo.pdf", 200, 1);

            Run(false);

            // The result is looked for under the lower-case name, although the inputs are named
            // Doc and DOC.
            Assert.Equal(new double[] { 100, 300 }, PageWidths(Path.Combine(Dir("out1"), "doc.pdf")));
            Assert.Equal(new double[] { 200 }, PageWidths(Path.Combine(Dir("out1"), "solo.pdf")));
            // Without a pair check, a name missing from some folders must not write any log at
            // all.
            Assert.False(File.Exists(Path.Combine(Dir("err"), "errors.log")));
        }

        [Fact]
        public void ResultsLongerThanThePageLimitGoToOutputFolder2EvenWhenItDoesNotExistYet()
        {
            foreach (bool check in new[] { true, false })
            {
                // The output folders are deleted on each pass, so the run itself must create them.
                // Deleting them also clears the first pass's results.
                Directory.Delete(Dir("out1"), true);
                Directory.Delete(Dir("out2"), true);
                WriteTrio("three.pdf", 1);
                WriteTrio("four.pdf", 2);

                // three.pdf has 3 pages and must stay in out1, while four.pdf has 4 and must go to
                // out2, so a result exactly at the limit counts as within it.
                Run(check, 3);

                Assert.True(File.Exists(Path.Combine(Dir("out1"), "three.pdf")));
                Assert.False(File.Exists(Path.Combine(Dir("out2"), "three.pdf")));
                Assert.True(File.Exists(Path.Combine(Dir("out2"), "four.pdf")));
                Assert.False(File.Exists(Path.Combine(Dir("out1"), "four.pdf")));
            }
        }

        [Fact]
        public void AnUnreadableSourceLeavesNoResultAndMovesItsGroupToTheErrorFolder()
        {
            string[] trio = WriteTrio("a.pdf", 1);
            // Overwriting f2's copy with plain text makes that one source unreadable.
            File.WriteAllText(trio[1], "not a PDF");

            Run(true);

            Assert.False(File.Exists(Path.Combine(Dir("out1"), "a.pdf")));
            string[] log = File.ReadAllLines(Path.Combine(Dir("err"), "errors.log"));
            // Each line is compared only up to the first ": " plus two characters, because the
            // rest holds the error message. There must be one line for each file of the group, in
            // folder order.
            Assert.Equal(trio.Select(p => p + " *** processing error: ").ToArray(), log.Select(l => l.Substring(0, l.IndexOf(": ") + 2)).ToArray());
            foreach (string folder in new[] { "f1", "f2", "f3" })
                Assert.True(File.Exists(Path.Combine(Dir("err"), folder, "a.pdf")));
        }

        [Fact]
        public void PdfAConvertsTheSavedResultToTheChosenLevel()
        {
            WriteTrio("a.pdf", 1);

            Run(true, 0, 2);

            string result = File.ReadAllText(Path.Combine(Dir("out1"), "a.pdf"));
            // The check expects the PDF/A part entry of the XMP metadata to be readable in the raw
            // file text.
            Assert.Contains("pdfaid:part='2'", result);
        }

        [Fact]
        public void EveryPageOfAMergedResultIsStampedDemoVersion()
        {
            WriteTrio("a.pdf", 2);

            Run(true);

            // The "-" argument makes pdftotext write to standard output, with a form feed after
            // each page.
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-raw \"" + Path.Combine(Dir("out1"), "a.pdf") + "\" -");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            string text;
            using (Process process = Process.Start(info))
                text = process.StandardOutput.ReadToEnd();
            // Blank pieces, such as the one after the last form feed, are dropped.
            string[] pages = text.Split('\f').Where(p => p.Trim().Length > 0).ToArray();
            Assert.Equal(4, pages.Length);
            // Whitespace is removed, so the stamp matches however pdftotext spaces "DEMO VERSION".
            Assert.All(pages, p => Assert.Contains("DEMOVERSION", string.Concat(p.Where(c => !char.IsWhiteSpace(c)))));
        }

        [Fact]
        public void TheCommandLineWithAutoProcessesWithoutTheWindow()
        {
            WriteTrio("a.pdf", 1);
            string[] args = { "auto", "folder1=" + Dir("f1"), "folder2=" + Dir("f2"), "folder3=" + Dir("f3"), "output=" + Dir("out1"),
                "output2=" + Dir("out2"), "error=" + Dir("err"), "check=yes", "limit=2" };

            // The args array is passed as Main's single parameter. With limit=2, the 3-page result
            // must land in out2.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { args });

            Assert.Equal(new double[] { 100, 200, 300 }, PageWidths(Path.Combine(Dir("out2"), "a.pdf")));
        }
    }
}
