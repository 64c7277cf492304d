/*
 * Reads key=value command-line arguments into shared static fields, then either processes the
 * folders once without any window when auto is given, or opens Form1. Keys are lower-cased before
 * matching and values are kept as typed. Unknown keys are ignored, and a repeated key overwrites
 * its earlier value.
 */
using System;
using System.Windows.Forms;

namespace ThreeFolders
{
    static class Program
    {
        /// <summary>
        /// Unset folders and paths stay empty strings, never null.
        /// </summary>
        internal static string folder1 = "";
        internal static string folder2 = "";
        internal static string folder3 = "";
        internal static string output = "";
        internal static string output2 = "";
        internal static string error = "";
        internal static string pdfa = "";
        internal static bool check;
        /// <summary>
        /// Records whether check appeared at all, so a missing check can be told from check=no.
        /// </summary>
        internal static bool checkFound;
        // The trial: while these are false every merged result is stamped DEMO VERSION. Nothing sets them.
        internal static readonly bool debug = false;
        internal static readonly bool debug1 = false;

        /// <summary>
        /// Arguments: key=value with the keys folder1, folder2, folder3, output, output2, error,
        /// pdfa (0-3), check (yes/no) and limit; the word auto processes them without the window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool auto = false;
            // Stays 0 when limit is absent or not a number, because TryParse writes 0 on failure.
            int limit = 0;
            foreach (string arg in args)
            {
                // An argument without '=' becomes a key with an empty value; splitting at the
                // first '=' keeps later ones, so folder1=a=b gives a=b.
                int eq = arg.IndexOf('=');
                string key = (eq < 0 ? arg : arg.Substring(0, eq)).ToLower();
                string value = eq < 0 ? "" : arg.Substring(eq + 1);
                if (key == "auto") auto = true;
                else if (key == "folder1") folder1 = value;
                else if (key == "folder2") folder2 = value;
                else if (key == "folder3") folder3 = value;
                else if (key == "output") output = value;
                else if (key == "output2") output2 = value;
                else if (key == "error") error = value;
                else if (key == "pdfa") pdfa = value;
                else if (key == "limit") int.TryParse(value, out limit);
                else if (key == "check")
                {
                    checkFound = true;
                    // Only the exact lowercase yes sets it; Yes gives false.
                    check = (value == "yes");
                }
            }

            if (auto)
            {
                int pdfaLevel;
                // An empty or non-numeric pdfa gives level 0.
                int.TryParse(pdfa, out pdfaLevel);
                Form1.ProcessFiles(folder1, folder2, folder3, output, output2, limit, error, pdfaLevel, null, check);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
