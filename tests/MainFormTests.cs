/*
 * Drives MainForm through reflection: private fields are read, and private click handlers are
 * invoked while a timer answers the modal dialog each one opens. Select writes files into a fresh
 * temporary folder and picks them in the real OpenFileDialog. Box finds the value TextBox whose
 * Tag equals a placeholder. The tests check the listed files and placeholder rows, that Go writes
 * the target with typed values in both name and content, and that overwriting asks first.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SimpleTemplate.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The handlers and control fields are private instance members, so GetField and GetMethod
        /// need both flags to find them.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A random name gives each test instance its own empty folder, so one test's files never
        /// appear in another test's dialog.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            Directory.CreateDirectory(this.dir);
        }

        T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, Private).GetValue(this.form);
        }

        // Runs a handler and answers the modal dialog it opens (the file dialog or the overwrite
        // MessageBox) with the dialog's accept or cancel button, as a user would.
        void Click(string handler, bool accept)
        {
            // A modal dialog blocks Invoke until it closes, so the timer must be started first;
            // its Tick still fires from the dialog's own message loop.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    // A form with an AcceptButton is taken as the open dialog; until one appears,
                    // the check repeats every 50 ms.
                    if (dialog.AcceptButton != null)
                    {
                        // Stopping before the click keeps a later tick from pressing a button on
                        // some other dialog.
                        timer.Stop();
                        ((Button)(accept ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            typeof(MainForm).GetMethod(handler, Private).Invoke(this.form, new object[] { null, EventArgs.Empty });
            timer.Dispose();
        }

        // Picks the files in the real file dialog; each is written first with its content.
        void Select(params string[] nameAndContent)
        {
            string names = "";
            // The argument is read in pairs; for "a.txt","x","b.txt","y" this gives the quoted
            // list "a.txt" "b.txt", the multi-select form the dialog's name box accepts.
            for (int i = 0; i < nameAndContent.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(this.dir, nameAndContent[i]), nameAndContent[i + 1]);
                names += String.Format("\"{0}\" ", nameAndContent[i]);
            }
            OpenFileDialog dialog = Field<OpenFileDialog>("ofSelectSourceFiles");
            // The quoted names are relative, so they resolve against this folder.
            dialog.InitialDirectory = this.dir;
            dialog.FileName = names.Trim();
            Click("btnSelectSourceFiles_Click", true);
        }

        TextBox Box(string key)
        {
            // Single fails the test unless exactly one box carries the key.
            return Field<Panel>("panelValues").Controls.OfType<TextBox>().Single(tb => (string)tb.Tag == key);
        }

        [Fact]
        public void SelectionListsFilesAndOneRowPerPlaceholderOfTheCurrentSelection()
        {
            Select("###Name###.txt", "Hi ###Name###, ###Greeting###", "b.txt", "###Other###\n###Greeting###");

            Assert.Equal(new[] { "###Name###.txt", "b.txt" },
                Field<ListBox>("lbSelectedSourceFiles").Items.Cast<string>().Select(Path.GetFileName));
            Panel panel = Field<Panel>("panelValues");
            Assert.Equal(new[] { "###Name###", "###Greeting###", "###Other###" },
                panel.Controls.OfType<Label>().Select(l => l.Text));
            // Each box starts out holding its own placeholder name.
            Assert.All(panel.Controls.OfType<TextBox>(), tb => Assert.Equal(tb.Tag, tb.Text));

            // A new selection lists only its own placeholders, each starting with its own name.
            Box("###Name###").Text = "typed";
            // ###Name### was typed into before this call, but it comes back holding its own name,
            // and only c.txt's placeholders remain, in order of appearance.
            Select("c.txt", "###Y### ###Name###");

            Assert.Equal(new[] { "###Y###", "###Name###" }, panel.Controls.OfType<Label>().Select(l => l.Text));
            Assert.Equal("###Name###", Box("###Name###").Text);
        }

        [Fact]
        public void GoWritesTheTargetWithTypedValuesInNameAndWholeContent()
        {
            // This placeholder spans a newline, and ###Keep### stays in the output because its box
            // still holds its own name.
            string source = "Hello ###Name###!\r\nready ###Multi\nLine### end ###Keep###";
            Select("###Name###.txt", source);
            Box("###Name###").Text = "World";
            Box("###Multi\nLine###").Text = "M";

            Click("btnGo_Click", true);

            Assert.Equal("Hello World!\r\nready M end ###Keep###", File.ReadAllText(Path.Combine(this.dir, "World.txt")));
            Assert.Equal(source, File.ReadAllText(Path.Combine(this.dir, "###Name###.txt")));
        }

        [Fact]
        public void GoAsksBeforeOverwritingTheSourceItself()
        {
            string path = Path.Combine(this.dir, "plain.txt");
            Select("plain.txt", "###A###\n");
            Box("###A###").Text = "v";

            // Cancelling the overwrite prompt leaves the source untouched; accepting then replaces
            // ###A### with v.
            Click("btnGo_Click", false);
            Assert.Equal("###A###\n", File.ReadAllText(path));

            Click("btnGo_Click", true);
            Assert.Equal("v\n", File.ReadAllText(path));
        }
    }
}
