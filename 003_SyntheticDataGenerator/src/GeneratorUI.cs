/*
 * Builds the generator's main window after checking that the files it needs are present, with
 * relative paths resolved against the process's current directory. The constructor tests, in
 * order, for four Python scripts, three SQLite databases under myInitialDB and a set of native and
 * managed DLLs. The first group found missing shows an error box, and the form is then left
 * without controls. Missing timeline assets only produce a warning. When the required groups pass,
 * it makes sure four text files exist, replaces the working myDB.sqlite with a fresh copy, and
 * builds the controls. Disposal releases the component container along with the form.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.SQLite;
using System.IO;

namespace SyntheticDataGenerator
{
    public partial class GeneratorUI : Form
    {
        /// <summary>
        /// Container for non-control components; DisposeComponents releases it. It is never
        /// assigned in this file, so it stays null unless InitializeComponent sets it, which cannot
        /// happen when a file check fails.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// None of the control and dialog fields from here on is assigned in this file. Each stays
        /// null unless InitializeComponent runs, so code that touches them must not run on a form
        /// whose file checks failed.
        /// </summary>
        private System.Windows.Forms.Label lblChooseActivity;
        private System.Windows.Forms.ComboBox comboBoxChooseActivity;
        /// <summary>
        /// Devart SQLite connection and command pair. Nothing in this file opens, uses or disposes
        /// them.
        /// </summary>
        private SQLiteConnection sqLiteConnectionToMyDB;
        private SQLiteCommand sqLiteMyCommand;
        private Label lblSelectStartTime;
        private Label lblSelectEndTime;
        private DateTimePicker dateTimePickerStart;
        private DateTimePicker dateTimePickerEnd;
        private GroupBox groupBoxParameters;
        private GroupBox groupBoxPopulationAdjust;
        private TrackBar trackBarPosturePopulation;
        private TrackBar trackBarActionPopulation;
        private TrackBar trackBarInZonePopulation;
        private TrackBar trackBarObjectPopulation;
        private Label lblAdgustPopulationPosture;
        private Label lblAdgustPopulationAction;
        private Label lblAdgustPopulationInZone;
        private Label lblAdgustPopulationObjects;
        private TextBox textBoxPosturePopulation;
        private TextBox textBoxActionPopulation;
        private TextBox textBoxInZonePopulation;
        private TextBox textBoxObjectPopulation;
        private Button btnQuit;
        private Button btnGenerate;
        private TabControl tabControl1;
        private TabPage tabPageParameters;
        private TabPage tabPageTimeline;
        private TabPage tabPageDBValues;
        private TextBox textBoxResultsFromFile;
        private Label lblShowInNotepad;
        private GroupBox groupBoxSelectOutputFolder;
        private Button btnSelectOutputFolder;
        private TextBox txtBoxSelectedOutputPath;
        private CheckBox checkBoxOutputSelected;
        private FolderBrowserDialog folderBrowserDialogSelectOutputFolder;
        private Awesomium.Windows.Forms.WebControl webControl1;
        private Awesomium.Windows.Forms.WebSessionProvider webSessionProvider1;
        private Label label2;
        private Label lblOutputFileName;
        private TextBox textBoxOutputFileName;
        private Label lblTimelineTop;
        private ComboBox comboBoxChooseActivityToEdit;
        private Label lblActivityToEdit;
        private ListView listViewImportants;
        private ColumnHeader columnImportantObservations;
        private ColumnHeader columnImportantWeights;
        private Label lblSelectObservationToChangeWeight;
        private ColumnHeader columnCategory;
        private ListView listViewTotalWeights;
        private ColumnHeader columnCategories;
        private ColumnHeader columnSumImportantWeights;
        private ColumnHeader columnSumNoiseWeights;
        private ColumnHeader columnCountImportants;
        private ColumnHeader columnNoiseTypes;
        private ColumnHeader columnINR;
        private GroupBox groupBoxImportants;
        private GroupBox groupBoxStatistics;
        private GroupBox groupBoxEditObservation;
        private NumericUpDown numericUpDownObservationMaximumDuration;
        private RadioButton radioButtonSetMaximumDuration;
        private NumericUpDown numericUpDownObservationMinimumDuration;
        private RadioButton radioButtonSetMinimumDuration;
        private Button btnSubmitImportantObservationChanges;
        private ComboBox comboBoxSelectTimeSegment;
        private RadioButton radioButtonSelectTimeSegment;
        private NumericUpDown numericUpDownSetImportantWeightValue;
        private RadioButton radioButtonMoveToNoise;
        private RadioButton radioButtonChangeImportantWeight;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTimeSegments;
        private Label lblMaximumObservDurationNow;
        private Label lblMinimumObservDurationNow;
        private GroupBox groupBoxNoises;
        private ComboBox comboBoxChooseNoiseCategoryToEdit;
        private Label lblSelectNoiseCategoryToEdit;
        private Label lblNoiseCategoryWeightValue;
        private Label lblNoiseCategoryWeightText;
        private RadioButton radioButtonMoveNoiseObservationToImportants;
        private RadioButton radioButtonSetNoiseWeightForCategory;
        private Button btnSubmitNoiseChanges;
        private NumericUpDown numericUpDownSetNoiseCategoryWeightValue;
        private ListView listViewNoiseObservationsOfCategory;
        private ColumnHeader columnHeaderNoiseObservations;
        private GroupBox groupBoxEditNoiseObservations;
        private GroupBox groupBoxSubactivities;
        private Label lblSubactivitiesNumberValue;
        private Label lblSubactivitiesNumberText;
        private ListView listViewSubactivities;
        private ColumnHeader columnHeaderSubActivities;
        private ColumnHeader columnHeaderSubActivityWeight;
        private NumericUpDown numericUpDownNumberOfMaxSubactivities;
        private RadioButton radioButtonSetNumberOfMaxSubactivities;
        private NumericUpDown numericUpDownSubactivityWeight;
        private RadioButton radioButtonChangeSubactivityWeight;
        private Button btnSubmitSubactivityChanges;
        private Label lblSubactivitiesTotalWeightValue;
        private Label lblSubactivitiesTotalWeightText;
        private GroupBox groupBoxDefaultValuesAndFiles;
        private RadioButton radioButtonExportDB;
        private Button btnSubmitDBFileAction;
        private Button button1;
        private Label lblSelectDBImportFile;
        private TextBox textBoxImportDBFileName;
        private RadioButton radioButtonImportDB;
        private OpenFileDialog openFileDialogImportDB;
        private RadioButton radioButtonRestoreInitialDatabase;
        private RadioButton radioButtonMakeDBValuesDefault;
        private RadioButton radioButtonDBDiscardChanges;
        private TabPage tabPageAddActivitiesObservations;
        private GroupBox groupBoxAddRemoveActivity;
        private GroupBox groupBoxAddActivity;
        private Button btnAddNewActivity;
        private Label lblNewActivityMaxSubactivities;
        private NumericUpDown numericUpDownNewActivityMaxSubactivities;
        private Label lblNewActivityMaxTime;
        private Label lblNewActivityMinTime;
        private NumericUpDown numericUpDownNewActivityMaxTime;
        private NumericUpDown numericUpDownNewActivityMinTime;
        private TextBox textBoxNewActivityName;
        private Label lblNewActivityName;
        private ComboBox comboBoxNewActivityInheritFrom;
        private GroupBox groupBoxRemoveActivity;
        private ComboBox comboBoxRemoveActivity;
        private Label lblSelectActivityToRemove;
        private Button btnRemoveActivity;
        private GroupBox groupBoxAddRemoveObservations;
        private GroupBox groupBoxRemoveObservation;
        private GroupBox groupBoxAddObservation;
        private Label lblNewObservationMaxDuration;
        private Label lblNewObservationMinDuration;
        private NumericUpDown numericUpDownNewObservationMaxTime;
        private NumericUpDown numericUpDownNewObservationMinTime;
        private TextBox textBoxNewObservationName;
        private Label lblNewObservationName;
        private Button btnAddNewObservation;
        private ComboBox comboBoxNewObservationCategory;
        private Label lblNewObservationSelectCategory;
        private Button btnRemoveObservation;
        private ComboBox comboBoxRemoveObservation;
        private Label lblSelectObservationToRemove;
        private ComboBox comboBoxRemoveObservationCategory;
        private Label lblRemoveObservationCategory;
        private GroupBox groupBoxSelectActivity;
        private GroupBox groupBoxActivityDuration;
        private Label lblCurrentMaxActivityDurationText;
        private Label lblCurrentMinActivityDurationText;
        private Button btnSubmitNewActivityDuration;
        private Label lblCurrentMaxActivityDurationValue;
        private Label lblCurrentMinActivityDurationValue;
        private NumericUpDown numericUpDownSetNewMaxActivityDuration;
        private RadioButton radioButtonNewMaxActivityDuration;
        private NumericUpDown numericUpDownSetNewMinActivityDuration;
        private RadioButton radioButtonNewMinActivityDuration;
        private Label lblTotalNoiseCategoryWeightValue;
        private Label lblTotalNoiseCategoryWeightText;
        private Button btnRefreshActivityValues;
        private GroupBox groupBoxBulkActivities;
        private ComboBox comboBoxBulkActivityToAdd;
        private GroupBox groupBoxSetTime;
        private ListView listViewBulkActivitiesList;
        private ColumnHeader columnHeader1;
        private Button btnAddBulkActivity;
        private Button btnBulkActivitiesClearAll;
        private Button btnBulkActivitiesDeleteSelected;
        private Label lblBulkOmissionWeight;
        private NumericUpDown numericUpDownBulkOmissionWeight;
        private Label lblNumberOfBulkRepeats;
        private NumericUpDown numericUpDownNumberOfBulkRepeats;
        private Button btnGenerateBulk;
        private ComboBox comboBoxBulkActivityGroup;
        private ColumnHeader columnHeader2;
        private Label lblBulkShuffleGroup1;
        private NumericUpDown numericUpDownShuffleGroup1;
        private Label lblBulkShuffleGroup5;
        private NumericUpDown numericUpDownShuffleGroup5;
        private Label lblBulkShuffleGroup4;
        private NumericUpDown numericUpDownShuffleGroup4;
        private Label lblBulkShuffleGroup3;
        private NumericUpDown numericUpDownShuffleGroup3;
        private Label lblBulkShuffleGroup2;
        private NumericUpDown numericUpDownShuffleGroup2;
        private Label lblTo;
        private Label lblFrom;
        private NumericUpDown numericUpDownBulkIntervalHigh;
        private Label lblTimeInterval;
        private NumericUpDown numericUpDownBulkIntervalLow;
        private Label lblOr;
        private Button btnAddBulkListToList;
        private Label lblMaxTotalBulkDurationValue;
        private Label lblMaxTotalBulkDurationText;
        private Label lblMinTotalBulkDurationValue;
        private Label lblMinTotalBulkDurationText;
        private GroupBox groupBoxListOfLists;
        private ListView listViewListOfLists;
        private ColumnHeader columnActivities;
        private ColumnHeader columnOmission;
        private ColumnHeader columnLowInterval;
        private ColumnHeader columnMinDuration;
        private ColumnHeader columnMaxDuration;
        private ColumnHeader columnShuffle1;
        private ColumnHeader columnShuffle2;
        private ColumnHeader columnShuffle3;
        private ColumnHeader columnShuffle4;
        private ColumnHeader columnShuffle5;
        private ColumnHeader columnHighInterval;
        private Button btnClearListOfLists;
        private Button btnDeleteSelectedListFromList;
        private ToolTip toolTipGeneralPurpose;
        private ColumnHeader columnStartTime1;
        private ColumnHeader columnStartTime2;
        private Label lblViewBulkResultsFolder;
        private Button btnGenerateListOfBulkActivities;
        private Label lblNumberOfListReapeats;
        private NumericUpDown numericUpDownNumberOfListRepeats;
        private Label lblViewListOfBulkResultsFolder;
        private RadioButton radioButtonLoadEmptyDB;
        private Button btnlblImportJsonToTimelineLoad;
        private Button btnlblImportJsonToTimelineBrowse;
        private Label lblImportJsonToTimeline;
        private TextBox textBoxlblImportJsonToTimelinePath;
        private OpenFileDialog openFileDialogImportJsonToTimeline;
        private RadioButton radioButtonNewActivityEmpty;
        private RadioButton radioButtonNewActivityInheritValues;
        private Label lblViewSingleActivityResultsFolder;
        private Label lblViewExtraOutputFolder;
        private SaveFileDialog saveFileDialogOutputDatabase;

        /// <summary>
        /// The steps are ordered so that InitializeComponent runs only after every required group
        /// of files is found. A failed check returns normally rather than throwing, so the caller
        /// still receives a form, just one with no controls.
        /// </summary>
        public GeneratorUI()
        {
            // Any exception, whether from the file operations or from InitializeComponent, is
            // caught so the half-built form is released before the exception continues to the
            // caller.
            try
            {
                // Called before any check, so it runs even when a later check fails.
                Program.FreeConsole();
                // First gate: all four scripts must exist. If any one is missing, the database and
                // DLL checks are skipped and the Python error is shown.
                if (File.Exists("myFunctions.py") && File.Exists("GenerateSingleActivity.py") && File.Exists("GenerateBulkActivities.py") && File.Exists("GenerateListOfBulkActivities.py"))
                {
                    // Second gate: the working, default and empty databases must all sit in
                    // myInitialDB. The working copy is taken from here at the end of the
                    // constructor, so its absence would otherwise surface as an exception from
                    // File.Copy.
                    if (File.Exists(Path.Combine("myInitialDB", "myDB.sqlite")) && File.Exists(Path.Combine("myInitialDB", "myDB_default.sqlite")) && File.Exists(Path.Combine("myInitialDB", "myDB_empty.sqlite")))
                    {
                        // Third gate: every listed library must sit in the current directory.
                        // File.Exists only tests presence, so a file with the right name but the
                        // wrong content still passes.
                        if (File.Exists("avcodec-53.dll") && File.Exists("avformat-53.dll") && File.Exists("avutil-51.dll") && File.Exists("Awesomium.Core.dll") && File.Exists("awesomium.dll") && File.Exists("Awesomium.Windows.Forms.dll") && File.Exists("Devart.Data.dll") && File.Exists("Devart.Data.SQLite.dll") && File.Exists("dotNetRdf.dll") && File.Exists("HtmlAgilityPack.dll") && File.Exists("icudt.dll") && File.Exists("libEGL.dll") && File.Exists("libGLESv2.dll") && File.Exists("Newtonsoft.Json.dll") && File.Exists("semantics.dll") && File.Exists("sqlite3.dll") && File.Exists("VDS.Common.dll") && File.Exists("xinput9_1_0.dll"))
                        {
                            // The timeline check is negated and has no else branch. A missing
                            // timeline file or folder only shows a warning, and setup carries on
                            // into the text files, database copy and InitializeComponent.
                            if (!(Directory.Exists("timeline") && File.Exists(Path.Combine("timeline", "timeline.html")) && File.Exists(Path.Combine("timeline", "js", "jquery-1.9.1.min.js")) && File.Exists(Path.Combine("timeline", "js", "jquery-ui-1.10.1.custom.min.js")) && File.Exists(Path.Combine("timeline", "js", "timeline.js")) && Directory.Exists(Path.Combine("timeline", "css"))))
                            {
                                // Exclamation-styled OK box. It blocks until dismissed, so startup
                                // pauses here before continuing.
                                System.Windows.Forms.MessageBox.Show("Some important files from Timeline not found.\nThe software will work properly apart from the Timeline feature.\nPlease download Synthetic Data Generator again\nor contact software's publisher.", 
                                                                        "Error",
                                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                            }
                            // Each of the four text files is created empty only when absent, so
                            // content already in an existing file is left untouched.
                            if (!File.Exists("Configuration.txt"))
                            {
                                // File.CreateText returns an open StreamWriter. Closing it at once
                                // releases the handle, so a later open of the same file does not
                                // meet a sharing conflict from this leftover writer.
                                File.CreateText("Configuration.txt").Close();
                            }
                            if (!File.Exists("Generated_Observations.txt"))
                            {
                                File.CreateText("Generated_Observations.txt").Close();
                            }
                            if (!File.Exists("Parameters.txt"))
                            {
                                File.CreateText("Parameters.txt").Close();
                            }
                            if (!File.Exists("Results.txt"))
                            {
                                File.CreateText("Results.txt").Close();
                            }
                            // File.Copy without an overwrite flag throws IOException when the
                            // target exists, so any previous working database is deleted first. As
                            // a result, every successful start discards changes made to
                            // myDB.sqlite in an earlier session.
                            if (File.Exists("myDB.sqlite"))
                            {
                                // If another process holds the file open, Delete throws. The catch
                                // below then disposes the form and rethrows.
                                File.Delete("myDB.sqlite");
                            }
                            // The working database becomes a fresh copy of
                            // myInitialDB/myDB.sqlite. The default and empty databases that were
                            // checked are not copied here.
                            File.Copy(Path.Combine("myInitialDB", "myDB.sqlite"), "myDB.sqlite");
                            // Runs last, so the controls are created only once the working
                            // database and text files are in place.
                            InitializeComponent();
                        } else
                        {
                            // DLL failure branch. After the message the constructor returns with
                            // no controls built, and neither the text files nor the database copy
                            // has been made.
                            System.Windows.Forms.MessageBox.Show("Some .dll files not found.\nPlease download Synthetic Data Generator again\nor contact software's publisher.", 
                                                                    "Error",
                                                                    System.Windows.Forms.MessageBoxButtons.OK,
                                                                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                    } else
                    {
                        // Database failure branch. The DLL and timeline checks never run, and no
                        // files are created or copied.
                        System.Windows.Forms.MessageBox.Show("Database files not found.\nPlease download Synthetic Data Generator again\nor contact software's publisher.", 
                                                                "Error",
                                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                                System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                } else
                {
                    // Python failure branch, reached when any one of the four scripts is absent.
                    // Nothing further is checked or created.
                    System.Windows.Forms.MessageBox.Show("Python files not found.\nPlease download Synthetic Data Generator again\nor contact software's publisher.", 
                                                                "Error",
                                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                                System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            } catch
            {
                // Calls Form's own Dispose directly with true, releasing the window and its
                // resources before control leaves the constructor. The caller never gets a
                // reference to this object, so it could not dispose it otherwise.
                base.Dispose(true);
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees the real failure point, such as File.Copy or InitializeComponent.
                throw;
            }
        }

        /// <summary>
        /// Standard dispose pattern. A call with disposing true comes from an explicit Dispose,
        /// while false comes from finalization, when other managed objects may already be collected
        /// and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit path, because during finalization the
            // components it holds may already be finalized.
            if (disposing)
            {
                // Runs before base.Dispose so the container's components are released while the
                // form is still intact.
                DisposeComponents();
            }
            // Always called, whatever the flag, so Form can release its own handle in both the
            // explicit and finalizer paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Releases the component container, if one was ever created.
        /// </summary>
        private void DisposeComponents()
        {
            // Guards the case where InitializeComponent never ran, for example when a file check
            // failed. There components is still null and calling Dispose on it would throw
            // NullReferenceException.
            if (components != null)
            {
                components.Dispose();
            }
        }
    }
}
