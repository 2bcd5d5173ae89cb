/*
 * Runs the generator's window inside a test. The constructor copies the build output named by the
 * assembly's GeneratorOutput metadata into a new temporary folder and makes that folder current.
 * Start creates the window there, and Dispose removes both the window and the folder. Handlers and
 * private fields are reached by reflection, by name. Start, Click and Choose run their work
 * through Answer, whose timer answers message boxes and fills in a pending file choice while the
 * call runs. Query reads a SQLite database, by default the copy's myDB.sqlite.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyntheticDataGenerator;

namespace Tests
{
    /// <summary>
    /// A copy of the generator's build output, made the current folder while a test runs, and the
    /// window that the program creates there. Handlers are called as the window's events call them,
    /// and the message boxes they show are answered and recorded as "caption: text".
    /// </summary>
    public sealed class Generator : IDisposable
    {
        /// <summary>
        /// Without Public these flags find only non-public instance members, which is how the
        /// window's handlers and fields are reached.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string _previousDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// The file dialog to fill in and the path to type into it; set only during
        /// ClickChoosingFile, and null otherwise so that every other form counts as a message box.
        /// </summary>
        private Tuple<FileDialog, string> _fileChoice;

        public Generator()
        {
            // Single fails unless exactly one GeneratorOutput metadata entry exists; its value is
            // the folder whose files are copied.
            string output = typeof(Generator).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "GeneratorOutput").Value;
            Folder = Path.Combine(Path.GetTempPath(), "generator-" + Guid.NewGuid());
            foreach (string file in Directory.GetFiles(output, "*", SearchOption.AllDirectories))
            {
                // Appends the part of each path after the output folder to Folder, and creates the
                // copy's parent folders first because File.Copy creates none.
                string copy = Path.Combine(Folder, file.Substring(output.Length));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // Relative names in the program and in the tests, such as myDB.sqlite, now resolve
            // inside the copy.
            Environment.CurrentDirectory = Folder;
            // Makes the numbers and dates the program formats and parses independent of the
            // machine's culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        }

        public string Folder { get; }

        public GeneratorUI Window { get; private set; }

        public List<string> Messages { get; } = new List<string>();

        /// <summary>Creates the window as the program's start does.</summary>
        public Generator Start()
        {
            // The constructor runs inside Answer, so an error box it shows is recorded and closed.
            Answer(DialogResult.OK, () => Window = new GeneratorUI());
            return this;
        }

        public T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field fails with a
            // NullReferenceException; the value is read from the current Window.
            return (T)typeof(GeneratorUI).GetField(name, Private).GetValue(Window);
        }

        /// <summary>Calls an event handler, answering each message box it shows.</summary>
        public List<string> Click(string handler, DialogResult answer = DialogResult.OK)
        {
            // The handler receives the window as sender and empty event arguments; an exception it
            // throws reaches the test through Answer's rethrow.
            return Answer(answer, () => typeof(GeneratorUI).GetMethod(handler, Private).Invoke(Window, new object[] { Window, EventArgs.Empty }));
        }

        /// <summary>Calls an event handler that shows a file dialog, choosing the file in it.</summary>
        public List<string> ClickChoosingFile(string handler, string fileDialog, string file, DialogResult answer = DialogResult.OK)
        {
            // Stored before the click so that the timer in Answer can recognise the dialog's form
            // once the handler opens it.
            _fileChoice = Tuple.Create(Get<FileDialog>(fileDialog), file);
            _fileChoice.Item1.InitialDirectory = Path.GetDirectoryName(file);
            try
            {
                return Click(handler, answer);
            }
            finally
            {
                // Cleared even when the handler throws, so a later call does not mistake another
                // dialog for this one.
                _fileChoice = null;
            }
        }

        private static object Field(object owner, string name)
        {
            // GetField with NonPublic does not return private fields declared on base types, so
            // each type up the chain is searched; the result is null when none has the field.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Private);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            return null;
        }

        /// <summary>Selects an item of a combo box whose items its Click handler fills.</summary>
        public List<string> Choose(string comboBox, string item)
        {
            // The Click handler fills the items first; only messages shown while setting
            // SelectedItem are returned, though both steps add to Messages.
            Click(comboBox + "_Click");
            return Answer(DialogResult.OK, () => Get<ComboBox>(comboBox).SelectedItem = item);
        }

        public List<string> Answer(DialogResult answer, Action action)
        {
            int first = Messages.Count;
            bool fileChosen = false;
            // A Windows Forms timer ticks on this thread only while a message loop runs, such as
            // the one a modal dialog opened by the action starts, so it can answer that dialog.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The list is copied first because answering a box closes it and changes the
                    // open forms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form != Window && !form.IsDisposed && form.Visible).ToList())
                    {
                        if (_fileChoice != null && box == Field(_fileChoice.Item1, "form"))
                        {
                            // A dialog can stay open over several ticks while it closes; the flag
                            // keeps the name from being typed and the button from being clicked
                            // twice.
                            if (!fileChosen)
                            {
                                fileChosen = true;
                                ((ComboBox)Field(_fileChoice.Item1, "fileNameComboBox")).Text = _fileChoice.Item2;
                                ((Button)Field(_fileChoice.Item1, "openSaveButton")).PerformClick();
                            }
                            continue;
                        }
                        // Setting DialogResult closes the modal box with the given answer; the
                        // entry is its caption and its private msgbox_text text.
                        Messages.Add(box.Text + ": " + Field(box, "msgbox_text"));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                try
                {
                    action();
                }
                catch (TargetInvocationException error)
                {
                    // Reflection wraps a handler's exception in TargetInvocationException; this
                    // rethrows the inner exception with its own stack trace, so tests see the
                    // handler's exception type.
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error.InnerException).Throw();
                }
            }
            return Messages.Skip(first).ToList();
        }

        /// <summary>The rows of a query on a database, by default the window's, as text.</summary>
        public List<string> Query(string sql, string database = "myDB.sqlite")
        {
            // With pooling off, disposing really closes the file, so the folder can later be
            // deleted; a relative database name resolves in the current folder.
            using (SQLiteConnection connection = new SQLiteConnection("Pooling=False;Data Source=" + database))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    List<string> rows = new List<string>();
                    while (reader.Read())
                    {
                        // Columns are joined by single spaces in invariant culture, and a NULL
                        // column becomes empty text; for example, values 3, NULL and x give "3
                        // x".
                        rows.Add(string.Join(" ", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader[i], System.Globalization.CultureInfo.InvariantCulture))));
                    }
                    return rows;
                }
            }
        }

        public void Dispose()
        {
            Window?.Dispose();
            // The copy stops being the current folder before it is deleted.
            Environment.CurrentDirectory = _previousDirectory;
            Directory.Delete(Folder, true);
        }
    }
}
