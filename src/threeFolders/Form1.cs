/*
 * A Windows Forms window that merges same-named PDF files from three input folders into one
 * document per name, can convert each result to PDF/A, and sorts results and failed inputs into
 * output and error folders. The constructor loads folder paths and options from the per-user
 * application registry key. A non-empty value held on Program replaces each loaded value, and
 * OnFormClosing writes the values back. The Start button passes the current control values to the
 * static ProcessFiles, which can also run with a null form. Each merged source file is deleted
 * after success. On failure, its sources are moved under the error folder and a line is appended
 * to errors.log there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using Vintasoft.Imaging;
using Vintasoft.Imaging.Pdf;
using Vintasoft.Imaging.Pdf.Processing;
using Vintasoft.Imaging.Pdf.Processing.PdfA;
using PDF2PFDA;

namespace ThreeFolders
{
    public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonOut;
        private System.Windows.Forms.TextBox textBoxOut;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonErr;
        private System.Windows.Forms.TextBox textBoxErr;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// When checked, comboBoxPdfa picks the PDF/A level; the two controls are saved together as
        /// one "pdfa" registry value.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxPdfa;
        private System.Windows.Forms.ComboBox comboBoxPdfa;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Page limit for output folder 1; the designer caps it at 10000, and 0 means no limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownLimit;
        private System.Windows.Forms.Button buttonOut2;
        private System.Windows.Forms.TextBox textBoxOut2;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// When checked, ProcessFiles runs in pair-check mode instead of grouping by name.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCheck;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each setting is read first from the per-user registry, giving an empty string or 0 when
        /// absent, and then replaced by a non-empty Program value. The check box is overridden only
        /// when Program.checkFound is true, so a stored "yes" survives otherwise.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            textBox1.Text = Application.UserAppDataRegistry.GetValue("folder1", "").ToString();
            if (Program.folder1.Length > 0) textBox1.Text = Program.folder1;
            textBox2.Text = Application.UserAppDataRegistry.GetValue("folder2", "").ToString();
            if (Program.folder2.Length > 0) textBox2.Text = Program.folder2;
            textBox3.Text = Application.UserAppDataRegistry.GetValue("folder3", "").ToString();
            if (Program.folder3.Length > 0) textBox3.Text = Program.folder3;
            textBoxOut.Text = Application.UserAppDataRegistry.GetValue("output", "").ToString();
            if (Program.output.Length > 0) textBoxOut.Text = Program.output;
            textBoxOut2.Text = Application.UserAppDataRegistry.GetValue("output2", "").ToString();
            if (Program.output2.Length > 0) textBoxOut2.Text = Program.output2;
            // The cast expects the stored value to be an int, which is how OnFormClosing writes
            // it.
            numericUpDownLimit.Value = (int)Application.UserAppDataRegistry.GetValue("limit", 0);
            checkBoxCheck.Checked = (Application.UserAppDataRegistry.GetValue("check", "").ToString() == "yes");
            if (Program.checkFound) checkBoxCheck.Checked = Program.check;
            textBoxErr.Text = Application.UserAppDataRegistry.GetValue("error", "").ToString();
            if (Program.error.Length > 0) textBoxErr.Text = Program.error;

            string pdfaV = Application.UserAppDataRegistry.GetValue("pdfa", "").ToString();
            if (Program.pdfa.Length > 0) pdfaV = Program.pdfa;
            // Stored values "1" to "3" map to combo indexes 0 to 2. Any other value, including the
            // "0" written when PDF/A is off, clears the PDF/A option.
            if (pdfaV == "1")
            {
                // Checked is set before SelectedIndex because changing Checked raises
                // checkBoxPdfa_CheckedChanged, which resets the index to 0. The next line then
                // sets the wanted index, and the other two branches follow the same order.
                checkBoxPdfa.Checked = true;
                comboBoxPdfa.SelectedIndex = 0;
            }
            else if (pdfaV == "2")
            {
                checkBoxPdfa.Checked = true;
                comboBoxPdfa.SelectedIndex = 1;
            }
            else if (pdfaV == "3")
            {
                checkBoxPdfa.Checked = true;
                comboBoxPdfa.SelectedIndex = 2;
            }
            else
            {
                // If the box is already unchecked, no CheckedChanged event fires, so the index is
                // cleared here directly.
                checkBoxPdfa.Checked = false;
                comboBoxPdfa.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Saves the control values under the same registry names the constructor reads, so the
        /// next start restores them.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Application.UserAppDataRegistry.SetValue("folder1", textBox1.Text);
            Application.UserAppDataRegistry.SetValue("folder2", textBox2.Text);
            Application.UserAppDataRegistry.SetValue("folder3", textBox3.Text);
            Application.UserAppDataRegistry.SetValue("output", textBoxOut.Text);
            Application.UserAppDataRegistry.SetValue("output2", textBoxOut2.Text);
            Application.UserAppDataRegistry.SetValue("limit", (int)numericUpDownLimit.Value);
            Application.UserAppDataRegistry.SetValue("error", textBoxErr.Text);
            Application.UserAppDataRegistry.SetValue("check", checkBoxCheck.Checked ? "yes" : "no");

            // PDF/A is stored as "0" when off and otherwise as the combo index plus one, e.g.
            // index 1 (PDF/A 2b) is stored as "2".
            string pdfaV = "0";
            if (checkBoxPdfa.Checked)
                pdfaV = (comboBoxPdfa.SelectedIndex + 1).ToString();

            Application.UserAppDataRegistry.SetValue("pdfa", pdfaV);

            base.OnFormClosing(e);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBox1);
        }

        /// <summary>
        /// Opens a folder picker that starts at the box's current path when that folder exists. The
        /// chosen path is written back only when the user confirms with OK.
        /// </summary>
        private void BrowseFolder(TextBox tb)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (tb.Text.Length > 0)
                    if (Directory.Exists(tb.Text))
                        dialog.SelectedPath = tb.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    tb.Text = dialog.SelectedPath;
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBox2);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBox3);
        }

        private void buttonOut_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBoxOut);
        }

        private void buttonErr_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBoxErr);
        }

        /// <summary>
        /// Turning PDF/A on preselects the first level, so a checked box never passes level 0 to
        /// ProcessFiles; turning it off clears the selection.
        /// </summary>
        private void checkBoxPdfa_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPdfa.Checked)
            {
                comboBoxPdfa.Enabled = true;
                comboBoxPdfa.SelectedIndex = 0;
            }
            else
            {
                comboBoxPdfa.Enabled = false;
                comboBoxPdfa.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// DoEvents lets the label repaint, because ProcessFiles runs on the UI thread and would
        /// otherwise block painting until it returns.
        /// </summary>
        private void Status(string text)
        {
            toolStripStatusLabel1.Text = text;
            Application.DoEvents();
        }

        /// <summary>
        /// Runs one batch synchronously. pdfa picks the conversion: 0 for none, 1 to 3 for the
        /// PDF/A 1b, 2b or 3b converter. limit 0 means no page limit. form may be null; then no
        /// status text is shown and no controls are toggled, though message boxes still appear.
        /// check chooses between pair-check mode and name-grouping mode.
        /// </summary>
        internal static void ProcessFiles(string folder1, string folder2, string folder3, string output1, string output2, int limit, string error, int pdfa, Form1 form, bool check)
        {
            // Pair-check mode merges only names present in all three folders. Afterwards, every
            // PDF still left in any input folder counts as unpaired.
            if (check)
            {
                if (form != null)
                {
                    // Disabling the inputs first keeps the DoEvents call in Status from letting
                    // the user start a second run during this one.
                    form.EnableControls(false);
                    form.Status("Checking folders...");
                }
                // All three folder checks run even after one fails, so the user sees a message for
                // each missing folder.
                bool errors = false;
                if (!Directory.Exists(folder1))
                {
                    MessageBox.Show("Cannot find folder 1");
                    errors = true;
                }
                if (!Directory.Exists(folder2))
                {
                    MessageBox.Show("Cannot find folder 2");
                    errors = true;
                }
                if (!Directory.Exists(folder3))
                {
                    MessageBox.Show("Cannot find folder 3");
                    errors = true;
                }
                // Output folder 2 is not created here; it is created only when a document exceeds
                // the page limit.
                if (!errors)
                {
                    try
                    {
                        Directory.CreateDirectory(output1);
                    }
                    catch
                    {
                        MessageBox.Show("Cannot create output folder");
                        errors = true;
                    }
                    try
                    {
                        Directory.CreateDirectory(error);
                    }
                    catch
                    {
                        MessageBox.Show("Cannot create error folder");
                        errors = true;
                    }
                }

                int count = 0;
                int errcount = 0;
                if (!errors)
                {
                    List<string> files = new List<string>();
                    if (form != null)
                    {
                        form.Status("Collecting files...");
                    }
                    // A file from folder 1 is kept only when folder 2 and folder 3 both hold a
                    // file of the same name, e.g. a.pdf present in all three becomes one group.
                    foreach (string path in Directory.GetFiles(folder1, "*.pdf"))
                    {
                        string name2 = Path.Combine(folder2, Path.GetFileName(path));
                        string name3 = Path.Combine(folder3, Path.GetFileName(path));
                        if (File.Exists(name2) && File.Exists(name3))
                        {
                            files.Add(path);
                        }
                    }

                    for (int i = 0; i < files.Count; i++)
                    {
                        if (form != null)
                        {
                            // Status numbering starts at 1, e.g. "Processing file 1 of 5".
                            form.Status("Processing file " + (i + 1).ToString() + " of " + files.Count.ToString());
                        }
                        string path1 = files[i];
                        // Group order fixes page order in the merged document: all pages of the
                        // folder 1 file, then those of folder 2, then those of folder 3.
                        string[] group = { files[i], Path.Combine(folder2, Path.GetFileName(path1)), Path.Combine(folder3, Path.GetFileName(path1)) };
                        string path = Path.Combine(output1, Path.GetFileName(path1));
                        string path_2 = Path.Combine(output2, Path.GetFileName(path1));
                        // workingPath follows whichever output file was actually written, so the
                        // PDF/A step converts that file.
                        string workingPath = path;
                        try
                        {
                            using (PdfDocument result = new PdfDocument())
                            {
                                foreach (string g in group)
                                {
                                    if (File.Exists(g))
                                    {
                                        using (PdfDocument doc = new PdfDocument(g, true))
                                        {
                                            result.Pages.AddRange(doc.Pages.ToArray());
                                        }
                                    }
                                }
                                // When this condition holds, the first page gets a red "DEMO
                                // VERSION" stamp over a rectangle sized to the whole page.
                                if (!Program.debug || !Program.debug1 && pdfa >= 1)
                                {
                                    // The size is treated as points, 72 per inch, and converted to
                                    // millimetres, e.g. a 612 by 792 point page becomes about
                                    // 215.9 by 279.4 mm.
                                    SizeF pSize = result.Pages[0].Size;
                                    pSize.Width = pSize.Width / 72 * 25.4f;
                                    pSize.Height = pSize.Height / 72 * 25.4f;
                                    Stamp.StampDocument(result, 1, "DEMO VERSION", "Arial", 0, new RectangleF(0, 0, pSize.Width, pSize.Height), 1, 1, 45, Color.Red, true, true, false, false, false);
                                }

                                // With a limit of 0, every document goes to output folder 1.
                                // Otherwise a document with more pages than the limit goes to
                                // output folder 2. E.g. with limit 10, a 12-page result is saved
                                // to output folder 2 and a 10-page one to folder 1.
                                if ((limit == 0) || (result.Pages.Count <= limit))
                                {
                                    result.Save(path);
                                }
                                else
                                {
                                    // Output folder 2 is created on first need; creating a folder
                                    // that already exists does nothing.
                                    Directory.CreateDirectory(output2);
                                    result.Save(path_2);
                                    workingPath = path_2;
                                }
                            }
                            // Conversion runs on the saved file after result is disposed. A failed
                            // conversion deletes that output and throws, so the catch below
                            // handles it like any other processing error.
                            if (pdfa > 0)
                            {
                                if (pdfa == 1)
                                {
                                    PdfA1bConverter c = new PdfA1bConverter();
                                    bool res = c.Convert(workingPath);
                                    if (!res)
                                    {
                                        File.Delete(workingPath);
                                        throw new Exception("PDF/A conversion error");
                                    }
                                }
                                if (pdfa == 2)
                                {
                                    PdfA2bConverter c = new PdfA2bConverter();
                                    bool res = c.Convert(workingPath);
                                    if (!res)
                                    {
                                        File.Delete(workingPath);
                                        throw new Exception("PDF/A conversion error");
                                    }
                                }
                                if (pdfa == 3)
                                {
                                    PdfA3bConverter c = new PdfA3bConverter();
                                    bool res = c.Convert(workingPath);
                                    if (!res)
                                    {
                                        File.Delete(workingPath);
                                        throw new Exception("PDF/A conversion error");
                                    }
                                }
                            }
                            // Sources are deleted only after saving and any conversion have
                            // succeeded. If a delete throws, the catch moves whichever sources
                            // still exist.
                            foreach (string g in group)
                            {
                                File.Delete(g);
                            }
                            count++;
                        }
                        catch (Exception ex)
                        {
                            // Each source still present is logged and moved, so errcount counts
                            // files, not groups; a failing group of three inputs adds 3.
                            foreach (string g in group)
                            {
                                if (File.Exists(g))
                                {
                                    Log(Path.Combine(error, "errors.log"), g + " *** processing error: " + ex.Message);
                                    MoveToErr(error, g);
                                    errcount++;
                                }
                            }
                        }
                    }
                    // Processed groups were deleted and failed ones moved, so any PDF still in an
                    // input folder had no partner in one of the other folders.
                    foreach (string f in Directory.GetFiles(folder1, "*.pdf"))
                    {
                        Log(Path.Combine(error, "errors.log"), f + " *** unpaired");
                        MoveToErr(error, f);
                        errcount++;
                    }
                    foreach (string f in Directory.GetFiles(folder2, "*.pdf"))
                    {
                        Log(Path.Combine(error, "errors.log"), f + " *** unpaired");
                        MoveToErr(error, f);
                        errcount++;
                    }
                    foreach (string f in Directory.GetFiles(folder3, "*.pdf"))
                    {
                        Log(Path.Combine(error, "errors.log"), f + " *** unpaired");
                        MoveToErr(error, f);
                        errcount++;
                    }
                }
                if (form != null)
                {
                    form.Status(count.ToString() + " files processed, " + errcount.ToString() + " errors");
                    form.EnableControls(true);
                }
            }
            else
            {
                // Grouping mode matches files by name across the folders without requiring all
                // three, so a name found in only one folder still yields an output document.
                if (form != null)
                {
                    form.EnableControls(false);
                    form.Status("Checking folders...");
                }
                bool errors = false;
                if (!Directory.Exists(folder1))
                {
                    MessageBox.Show("Cannot find folder 1");
                    errors = true;
                }
                if (!Directory.Exists(folder2))
                {
                    MessageBox.Show("Cannot find folder 2");
                    errors = true;
                }
                if (!Directory.Exists(folder3))
                {
                    MessageBox.Show("Cannot find folder 3");
                    errors = true;
                }
                if (!errors)
                {
                    try
                    {
                        Directory.CreateDirectory(output1);
                    }
                    catch
                    {
                        MessageBox.Show("Cannot create output folder");
                        errors = true;
                    }
                    try
                    {
                        Directory.CreateDirectory(error);
                    }
                    catch
                    {
                        MessageBox.Show("Cannot create error folder");
                        errors = true;
                    }
                }

                int count = 0;
                int errcount = 0;
                if (!errors)
                {
                    if (form != null)
                    {
                        form.Status("Collecting files...");
                    }
                    // Keys are lower-cased file names, so A.PDF and a.pdf from different folders
                    // join the same group. Lists fill in folder order, which sets page order in
                    // the merged document.
                    Dictionary<string, List<string>> files = new Dictionary<string, List<string>>();
                    foreach (string path in Directory.GetFiles(folder1, "*.pdf"))
                    {
                        string name = Path.GetFileName(path).ToLower();
                        if (!files.ContainsKey(name))
                        {
                            files[name] = new List<string>();
                        }
                        files[name].Add(path);
                    }
                    foreach (string path in Directory.GetFiles(folder2, "*.pdf"))
                    {
                        string name = Path.GetFileName(path).ToLower();
                        if (!files.ContainsKey(name))
                        {
                            files[name] = new List<string>();
                        }
                        files[name].Add(path);
                    }
                    foreach (string path in Directory.GetFiles(folder3, "*.pdf"))
                    {
                        string name = Path.GetFileName(path).ToLower();
                        if (!files.ContainsKey(name))
                        {
                            files[name] = new List<string>();
                        }
                        files[name].Add(path);
                    }
                    // i advances only when a form is present, since it is used only for the status
                    // text.
                    int i=0;
                    foreach (string name in files.Keys)
                    {
                        if (form != null)
                        {
                            form.Status("Processing file " + (i + 1).ToString() + " of " + files.Count.ToString());
                            i++;
                        }
                        // The output name is the lower-cased key, not the source file's original
                        // casing.
                        string path = Path.Combine(output1, name);
                        string path_2 = Path.Combine(output2, name);
                        string workingPath = path;
                        try
                        {
                            using (PdfDocument result = new PdfDocument())
                            {
                                foreach (string g in files[name])
                                {
                                    if (File.Exists(g))
                                    {
                                        using (PdfDocument doc = new PdfDocument(g, true))
                                        {
                                            result.Pages.AddRange(doc.Pages.ToArray());
                                        }
                                    }
                                }
                                if (!Program.debug || !Program.debug1 && pdfa >= 1)
                                {
                                    SizeF pSize = result.Pages[0].Size;
                                    pSize.Width = pSize.Width / 72 * 25.4f;
                                    pSize.Height = pSize.Height / 72 * 25.4f;
                                    Stamp.StampDocument(result, 1, "DEMO VERSION", "Arial", 0, new RectangleF(0, 0, pSize.Width, pSize.Height), 1, 1, 45, Color.Red, true, true, false, false, false);
                                }

                                if ((limit == 0) || (result.Pages.Count <= limit))
                                {
                                    result.Save(path);
                                }
                                else
                                {
                                    Directory.CreateDirectory(output2);
                                    result.Save(path_2);
                                    workingPath = path_2;
                                }
                            }
                            if (pdfa > 0)
                            {
                                if (pdfa == 1)
                                {
                                    PdfA1bConverter c = new PdfA1bConverter();
                                    bool res = c.Convert(workingPath);
                                    if (!res)
                                    {
                                        File.Delete(workingPath);
                                        throw new Exception("PDF/A conversion error");
                                    }
                                }
                                if (pdfa == 2)
                                {
                                    PdfA2bConverter c = new PdfA2bConverter();
                                    bool res = c.Convert(workingPath);
                                    if (!res)
                                    {
                                        File.Delete(workingPath);
                                        throw new Exception("PDF/A conversion error");
                                    }
                                }
                                if (pdfa == 3)
                                {
                                    PdfA3bConverter c = new PdfA3bConverter();
                                    bool res = c.Convert(workingPath);
                                    if (!res)
                                    {
                                        File.Delete(workingPath);
                                        throw new Exception("PDF/A conversion error");
                                    }
                                }
                            }
                            // As in pair-check mode, sources are removed only once the output file
                            // is complete.
                            foreach (string g in files[name])
                            {
                                File.Delete(g);
                            }
                            count++;
                        }
                        catch (Exception ex)
                        {
                            foreach (string g in files[name])
                            {
                                if (File.Exists(g))
                                {
                                    Log(Path.Combine(error, "errors.log"), g + " *** processing error: " + ex.Message);
                                    MoveToErr(error, g);
                                    errcount++;
                                }
                            }
                        }
                    }
                }
                if (form != null)
                {
                    form.Status(count.ToString() + " files processed, " + errcount.ToString() + " errors");
                    form.EnableControls(true);
                }
            }

        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // The PDF/A level is the combo index plus one when the box is checked, e.g. PDF/A 3b
            // at index 2 passes 3; it is 0 when unchecked.
            ProcessFiles(textBox1.Text, textBox2.Text, textBox3.Text, textBoxOut.Text, textBoxOut2.Text, (int)numericUpDownLimit.Value, textBoxErr.Text, checkBoxPdfa.Checked ? comboBoxPdfa.SelectedIndex + 1 : 0, this, checkBoxCheck.Checked);
        }

        /// <summary>
        /// The moved file lands in a subfolder named after its source folder. E.g. C:\in\f2\a.pdf
        /// with error folder C:\err becomes C:\err\f2\a.pdf, which keeps same-named files from
        /// different inputs apart. A failure, such as an existing target file, is only shown in a
        /// message box, and the file stays where it was.
        /// </summary>
        private static void MoveToErr(string errFolder, string path)
        {
            string newPath = Path.Combine(errFolder, Path.GetFileName(Path.GetDirectoryName(path)), Path.GetFileName(path));
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(newPath));
                File.Move(path, newPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Appends one CRLF-terminated line and creates the log file if needed. A write failure is
        /// shown in a message box and does not stop the batch.
        /// </summary>
        private static void Log(string logPath, string record)
        {
            try
            {
                File.AppendAllText(logPath, record + "\r\n");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The exact type comparison toggles only direct children that are precisely TextBox,
        /// Button, ComboBox or CheckBox. The NumericUpDown, the labels and the status strip keep
        /// their state.
        /// </summary>
        private void EnableControls(bool enable)
        {
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                if (c.GetType() == typeof(TextBox) || c.GetType() == typeof(Button) ||
                    c.GetType() == typeof(ComboBox) || c.GetType() == typeof(CheckBox))
                {

                    c.Enabled = enable;
                }
            }
        }

        private void buttonOut2_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBoxOut2);
        }

        /// <summary>
        /// Cancelling the event stops the form's default help handling, so only the About dialog
        /// appears.
        /// </summary>
        private void Form1_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            using (PDF2PFDA.About a = new About(true))
            {
                a.ShowDialog();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on explicit disposal, not when called
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonOut = new System.Windows.Forms.Button();
            this.textBoxOut = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonErr = new System.Windows.Forms.Button();
            this.textBoxErr = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxPdfa = new System.Windows.Forms.CheckBox();
            this.comboBoxPdfa = new System.Windows.Forms.ComboBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownLimit = new System.Windows.Forms.NumericUpDown();
            this.buttonOut2 = new System.Windows.Forms.Button();
            this.textBoxOut2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxCheck = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folder 1:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(106, 25);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(269, 20);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(381, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(29, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(381, 49);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(29, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(106, 51);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(269, 20);
            this.textBox2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Folder 2:";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(381, 74);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(29, 23);
            this.button3.TabIndex = 8;
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(106, 77);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(269, 20);
            this.textBox3.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Folder 3:";
            // 
            // buttonOut
            // 
            this.buttonOut.Location = new System.Drawing.Point(381, 158);
            this.buttonOut.Name = "buttonOut";
            this.buttonOut.Size = new System.Drawing.Size(29, 23);
            this.buttonOut.TabIndex = 14;
            this.buttonOut.Text = "...";
            this.buttonOut.UseVisualStyleBackColor = true;
            this.buttonOut.Click += new System.EventHandler(this.buttonOut_Click);
            // 
            // textBoxOut
            // 
            this.textBoxOut.Location = new System.Drawing.Point(106, 162);
            this.textBoxOut.Name = "textBoxOut";
            this.textBoxOut.Size = new System.Drawing.Size(270, 20);
            this.textBoxOut.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Output folder1:";
            // 
            // buttonErr
            // 
            this.buttonErr.Location = new System.Drawing.Point(380, 210);
            this.buttonErr.Name = "buttonErr";
            this.buttonErr.Size = new System.Drawing.Size(29, 23);
            this.buttonErr.TabIndex = 20;
            this.buttonErr.Text = "...";
            this.buttonErr.UseVisualStyleBackColor = true;
            this.buttonErr.Click += new System.EventHandler(this.buttonErr_Click);
            // 
            // textBoxErr
            // 
            this.textBoxErr.Location = new System.Drawing.Point(106, 214);
            this.textBoxErr.Name = "textBoxErr";
            this.textBoxErr.Size = new System.Drawing.Size(269, 20);
            this.textBoxErr.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 216);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Error folder:";
            // 
            // checkBoxPdfa
            // 
            this.checkBoxPdfa.AutoSize = true;
            this.checkBoxPdfa.Location = new System.Drawing.Point(106, 252);
            this.checkBoxPdfa.Name = "checkBoxPdfa";
            this.checkBoxPdfa.Size = new System.Drawing.Size(111, 17);
            this.checkBoxPdfa.TabIndex = 21;
            this.checkBoxPdfa.Text = "Convert to PDF/A";
            this.checkBoxPdfa.UseVisualStyleBackColor = true;
            this.checkBoxPdfa.CheckedChanged += new System.EventHandler(this.checkBoxPdfa_CheckedChanged);
            // 
            // comboBoxPdfa
            // 
            this.comboBoxPdfa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPdfa.Enabled = false;
            this.comboBoxPdfa.FormattingEnabled = true;
            this.comboBoxPdfa.Items.AddRange(new object[] {
            "PDF/A 1b",
            "PDF/A 2b",
            "PDF/A 3b"});
            this.comboBoxPdfa.Location = new System.Drawing.Point(225, 250);
            this.comboBoxPdfa.Name = "comboBoxPdfa";
            this.comboBoxPdfa.Size = new System.Drawing.Size(150, 21);
            this.comboBoxPdfa.TabIndex = 22;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(180, 292);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 24;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 322);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(436, 22);
            this.statusStrip1.TabIndex = 23;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(48, 17);
            this.toolStripStatusLabel1.Text = "Ready...";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(179, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Page number limit for output folder1 :";
            // 
            // numericUpDownLimit
            // 
            this.numericUpDownLimit.Location = new System.Drawing.Point(225, 136);
            this.numericUpDownLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownLimit.Name = "numericUpDownLimit";
            this.numericUpDownLimit.Size = new System.Drawing.Size(68, 20);
            this.numericUpDownLimit.TabIndex = 11;
            this.numericUpDownLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonOut2
            // 
            this.buttonOut2.Location = new System.Drawing.Point(381, 184);
            this.buttonOut2.Name = "buttonOut2";
            this.buttonOut2.Size = new System.Drawing.Size(29, 23);
            this.buttonOut2.TabIndex = 17;
            this.buttonOut2.Text = "...";
            this.buttonOut2.UseVisualStyleBackColor = true;
            this.buttonOut2.Click += new System.EventHandler(this.buttonOut2_Click);
            // 
            // textBoxOut2
            // 
            this.textBoxOut2.Location = new System.Drawing.Point(106, 188);
            this.textBoxOut2.Name = "textBoxOut2";
            this.textBoxOut2.Size = new System.Drawing.Size(270, 20);
            this.textBoxOut2.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Output folder2:";
            // 
            // checkBoxCheck
            // 
            this.checkBoxCheck.AutoSize = true;
            this.checkBoxCheck.Location = new System.Drawing.Point(106, 103);
            this.checkBoxCheck.Name = "checkBoxCheck";
            this.checkBoxCheck.Size = new System.Drawing.Size(77, 17);
            this.checkBoxCheck.TabIndex = 9;
            this.checkBoxCheck.Text = "Pair check";
            this.checkBoxCheck.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 344);
            this.Controls.Add(this.checkBoxCheck);
            this.Controls.Add(this.buttonOut2);
            this.Controls.Add(this.textBoxOut2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericUpDownLimit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.comboBoxPdfa);
            this.Controls.Add(this.checkBoxPdfa);
            this.Controls.Add(this.buttonErr);
            this.Controls.Add(this.textBoxErr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonOut);
            this.Controls.Add(this.textBoxOut);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "pdfFM";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form1_HelpButtonClicked);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
