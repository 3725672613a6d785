using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

namespace SimpleTemplate
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();

            this.ofSelectSourceFiles.InitialDirectory = Environment.CurrentDirectory;
        }

        // Hält die Namen der zu verarbeitenden Quelldateien.
        List<string> sourceFileNames = new List<string>();
        // TemplateValues werden als Dictionary gehalten, da für Templates Schlüssel benötigt werden, 
        // und Dictionaries am Besten für diese Aufgabe geeignet sind.
        Dictionary<string, string> templateValues = new Dictionary<string, string>();

        private void btnSelectSourceFiles_Click(object sender, EventArgs e)
        {
            if (ofSelectSourceFiles.ShowDialog() == DialogResult.OK)
            {
                // A new selection replaces the file list and the placeholders found in it.
                sourceFileNames = new List<string>();
                templateValues = new Dictionary<string, string>();
                foreach(String name in ofSelectSourceFiles.FileNames)
                    sourceFileNames.Add(name);

                // The dictionary must be filled before createTemplateControls, which builds one
                // row per key.
                determineTemplateValues();
                createTemplateControls();
                refreshSourceFiles();
            }
        }

        // Aktualisiert die sourceFileNames-ListBox.
        private void refreshSourceFiles()
        {
            this.lbSelectedSourceFiles.Items.Clear();
            foreach (string name in sourceFileNames)
                lbSelectedSourceFiles.Items.Add(name);
            this.lbSelectedSourceFiles.Refresh();
            // DoEvents lets the list repaint before any further work runs in this handler.
            Application.DoEvents();
        }

        // Erstellt die benötigten Steuerelemente in panelValues (und leert dieses Panel zuvor).
        private void createTemplateControls()
        {
            this.panelValues.Controls.Clear();
            int counter = 0;

            foreach (string key in templateValues.Keys)
            {
                Label l = new Label();
                l.Name = String.Format("lblValue{0}", counter);
                l.Text = key;
                // Each key gets a 24 pixel row; the panel's AutoScroll handles lists taller than
                // the panel.
                l.Location = new Point(12, counter * 24);

                TextBox tb = new TextBox();
                tb.Name = String.Format("tbValue{0}", counter);
                tb.Tag = key;
                tb.Text = templateValues[key];
                tb.Location = new Point(256, counter * 24);
                tb.Size = new Size(256, 20);
                tb.GotFocus += new EventHandler(tb_GotFocus);
                tb.TextChanged += new EventHandler(tb_TextChanged);

                this.panelValues.Controls.Add(l);
                this.panelValues.Controls.Add(tb);

                counter++;
            }

            this.panelValues.Refresh();
            Application.DoEvents();
        }

        // Markiert beim Fokussieren den kompletten Inhalt der TextBox; erspart das manuelle Löschen.
        void tb_GotFocus(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        // Wenn ein Wert der TemplateValues editiert wird, wird auch das Dictionary angepasst.
        void tb_TextChanged(object sender, EventArgs e)
        {
            // The Tag holds the dictionary key, because the label text alone does not link a box
            // to its entry.
            string key = (string)(sender as TextBox).Tag;
            templateValues[key] = (sender as TextBox).Text;
        }

        // Hilfsmethode, um die gefundenen Matches dem Dictionary hinzuzufügen.
        private void addMatches(MatchCollection matches)
        {
            foreach (Match m in matches)
            {
                // The first occurrence wins. The default value equals the key itself, so an
                // untouched placeholder is replaced by itself and stays unchanged in the output.
                if (!templateValues.ContainsKey(m.Value))
                    templateValues.Add(m.Value, m.Value);
            }
        }

        // Findet die Templates-Values in den Quelldateien und im Dateinamen selbst mithilfe des Regex.
        private void determineTemplateValues()
        {
            // Regulärer Ausdruck, um die Template-Values zu finden.
            // Eingefasst zwischen drei Raute-Zeichen.
            // (Cpp-Developer beachten: Escape-Character = Raute; sozusagen ähnlich dem @-Modifikator).
            Regex matchValues = new Regex(@"(###)([^#]*)(###)");

            foreach (string fileName in sourceFileNames)
            {
                // Die TemplateValues können Teil des Dateinamens sein.
                MatchCollection matchesFileName = matchValues.Matches(fileName);
                addMatches(matchesFileName);

                // The whole file is read at once so that the regex also sees placeholders that
                // span a line break.
                string file;
                using (StreamReader sr = new StreamReader(fileName))
                    file = sr.ReadToEnd();

                MatchCollection matchesSourceFiles = matchValues.Matches(file);
                addMatches(matchesSourceFiles);
            }
        }

        // Ersetzt eingegebene Werte im übergebenen String durch die möglicherweise durch den Nutzer angepassten TemplateValues.
        private string getReplacedString(string source)
        {
            string returnString = source;

            foreach (string key in templateValues.Keys)
            {
                // Keys include the hash marks, so "###Name###" is replaced as a whole.
                // Replacements run in dictionary order, so a value that contains another key can
                // be replaced again by a later key.
                returnString = returnString.Replace(key, templateValues[key]);
            }

            return returnString; 
        }

        // Zielverzeichnis außerhalb des aktuellen Arbeitsverzeichnisses wäre ungut gewesen, 
        // aber man kann den Anwender auch nicht Zwingen er möge seine Dateien doch bitte nur im Arbeitsverzeichnis bearbeiten.
        // Folglich: Warnung, falls Zieldateien bereits existieren, aber kein Hindernis.
        private void btnGo_Click(object sender, EventArgs e)
        {
            foreach (string originalFileName in sourceFileNames)
            {
                // The target path comes from the source path. With "C:\t\###Name###.txt" and the
                // value "Foo", the target is "C:\t\Foo.txt". A path without placeholders maps to
                // itself, which triggers the overwrite prompt for the source file.
                string destFileName = getReplacedString(originalFileName);
                if (File.Exists(destFileName) &&
                    MessageBox.Show(
                        String.Format("Overwrite existing file '{0}'?", destFileName), 
                        "Warning!", 
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes 
                        && File.Exists(destFileName))
                    continue;

                // The whole file is read and closed first, so that placeholders spanning a line
                // break are replaced, line endings stay, and the source itself can be the target.
                string file;
                using (StreamReader sr = new StreamReader(originalFileName))
                    file = sr.ReadToEnd();

                // The false argument truncates an existing target instead of appending to it.
                using (StreamWriter sw = new StreamWriter(destFileName, false))
                    sw.Write(getReplacedString(file));
            }
        }
    }
}
