using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Awesomium.Core;
using System.Data.SQLite; 
using System.Diagnostics;
using Awesomium.Windows.Forms;

namespace SyntheticDataGenerator
{
    public partial class GeneratorUI : Form
    {
        /// <summary>
        /// Designer-built layout; layouts are suspended and BeginInit called first so properties
        /// apply before any layout or value validation runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.lblChooseActivity = new System.Windows.Forms.Label();
            this.comboBoxChooseActivity = new System.Windows.Forms.ComboBox();
            this.sqLiteConnectionToMyDB = new Devart.Data.SQLite.SQLiteConnection();
            this.sqLiteMyCommand = new Devart.Data.SQLite.SQLiteCommand();
            this.lblSelectStartTime = new System.Windows.Forms.Label();
            this.lblSelectEndTime = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBoxParameters = new System.Windows.Forms.GroupBox();
            this.lblViewSingleActivityResultsFolder = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.textBoxResultsFromFile = new System.Windows.Forms.TextBox();
            this.lblShowInNotepad = new System.Windows.Forms.Label();
            this.groupBoxSelectOutputFolder = new System.Windows.Forms.GroupBox();
            this.lblViewExtraOutputFolder = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOutputFileName = new System.Windows.Forms.Label();
            this.textBoxOutputFileName = new System.Windows.Forms.TextBox();
            this.btnSelectOutputFolder = new System.Windows.Forms.Button();
            this.txtBoxSelectedOutputPath = new System.Windows.Forms.TextBox();
            this.checkBoxOutputSelected = new System.Windows.Forms.CheckBox();
            this.groupBoxPopulationAdjust = new System.Windows.Forms.GroupBox();
            this.textBoxPosturePopulation = new System.Windows.Forms.TextBox();
            this.textBoxActionPopulation = new System.Windows.Forms.TextBox();
            this.textBoxInZonePopulation = new System.Windows.Forms.TextBox();
            this.textBoxObjectPopulation = new System.Windows.Forms.TextBox();
            this.trackBarPosturePopulation = new System.Windows.Forms.TrackBar();
            this.trackBarActionPopulation = new System.Windows.Forms.TrackBar();
            this.trackBarInZonePopulation = new System.Windows.Forms.TrackBar();
            this.trackBarObjectPopulation = new System.Windows.Forms.TrackBar();
            this.lblAdgustPopulationPosture = new System.Windows.Forms.Label();
            this.lblAdgustPopulationAction = new System.Windows.Forms.Label();
            this.lblAdgustPopulationInZone = new System.Windows.Forms.Label();
            this.lblAdgustPopulationObjects = new System.Windows.Forms.Label();
            this.btnQuit = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageParameters = new System.Windows.Forms.TabPage();
            this.groupBoxListOfLists = new System.Windows.Forms.GroupBox();
            this.lblViewListOfBulkResultsFolder = new System.Windows.Forms.Label();
            this.lblNumberOfListReapeats = new System.Windows.Forms.Label();
            this.numericUpDownNumberOfListRepeats = new System.Windows.Forms.NumericUpDown();
            this.btnGenerateListOfBulkActivities = new System.Windows.Forms.Button();
            this.btnClearListOfLists = new System.Windows.Forms.Button();
            this.btnDeleteSelectedListFromList = new System.Windows.Forms.Button();
            this.listViewListOfLists = new System.Windows.Forms.ListView();
            this.columnActivities = (new System.Windows.Forms.ColumnHeader());
            this.columnOmission = (new System.Windows.Forms.ColumnHeader());
            this.columnStartTime1 = (new System.Windows.Forms.ColumnHeader());
            this.columnStartTime2 = (new System.Windows.Forms.ColumnHeader());
            this.columnLowInterval = (new System.Windows.Forms.ColumnHeader());
            this.columnHighInterval = (new System.Windows.Forms.ColumnHeader());
            this.columnMinDuration = (new System.Windows.Forms.ColumnHeader());
            this.columnMaxDuration = (new System.Windows.Forms.ColumnHeader());
            this.columnShuffle1 = (new System.Windows.Forms.ColumnHeader());
            this.columnShuffle2 = (new System.Windows.Forms.ColumnHeader());
            this.columnShuffle3 = (new System.Windows.Forms.ColumnHeader());
            this.columnShuffle4 = (new System.Windows.Forms.ColumnHeader());
            this.columnShuffle5 = (new System.Windows.Forms.ColumnHeader());
            this.groupBoxSetTime = new System.Windows.Forms.GroupBox();
            this.groupBoxBulkActivities = new System.Windows.Forms.GroupBox();
            this.lblViewBulkResultsFolder = new System.Windows.Forms.Label();
            this.lblMinTotalBulkDurationValue = new System.Windows.Forms.Label();
            this.lblMinTotalBulkDurationText = new System.Windows.Forms.Label();
            this.lblMaxTotalBulkDurationValue = new System.Windows.Forms.Label();
            this.lblMaxTotalBulkDurationText = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.numericUpDownBulkIntervalHigh = new System.Windows.Forms.NumericUpDown();
            this.lblTimeInterval = new System.Windows.Forms.Label();
            this.numericUpDownBulkIntervalLow = new System.Windows.Forms.NumericUpDown();
            this.lblOr = new System.Windows.Forms.Label();
            this.btnAddBulkListToList = new System.Windows.Forms.Button();
            this.lblBulkShuffleGroup5 = new System.Windows.Forms.Label();
            this.numericUpDownShuffleGroup5 = new System.Windows.Forms.NumericUpDown();
            this.lblBulkShuffleGroup4 = new System.Windows.Forms.Label();
            this.numericUpDownShuffleGroup4 = new System.Windows.Forms.NumericUpDown();
            this.lblBulkShuffleGroup3 = new System.Windows.Forms.Label();
            this.numericUpDownShuffleGroup3 = new System.Windows.Forms.NumericUpDown();
            this.lblBulkShuffleGroup2 = new System.Windows.Forms.Label();
            this.numericUpDownShuffleGroup2 = new System.Windows.Forms.NumericUpDown();
            this.lblBulkShuffleGroup1 = new System.Windows.Forms.Label();
            this.numericUpDownShuffleGroup1 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxBulkActivityGroup = new System.Windows.Forms.ComboBox();
            this.btnGenerateBulk = new System.Windows.Forms.Button();
            this.lblNumberOfBulkRepeats = new System.Windows.Forms.Label();
            this.numericUpDownNumberOfBulkRepeats = new System.Windows.Forms.NumericUpDown();
            this.lblBulkOmissionWeight = new System.Windows.Forms.Label();
            this.numericUpDownBulkOmissionWeight = new System.Windows.Forms.NumericUpDown();
            this.btnBulkActivitiesClearAll = new System.Windows.Forms.Button();
            this.btnBulkActivitiesDeleteSelected = new System.Windows.Forms.Button();
            this.btnAddBulkActivity = new System.Windows.Forms.Button();
            this.listViewBulkActivitiesList = new System.Windows.Forms.ListView();
            this.columnHeader1 = (new System.Windows.Forms.ColumnHeader());
            this.columnHeader2 = (new System.Windows.Forms.ColumnHeader());
            this.comboBoxBulkActivityToAdd = new System.Windows.Forms.ComboBox();
            this.tabPageTimeline = new System.Windows.Forms.TabPage();
            this.btnlblImportJsonToTimelineLoad = new System.Windows.Forms.Button();
            this.btnlblImportJsonToTimelineBrowse = new System.Windows.Forms.Button();
            this.lblImportJsonToTimeline = new System.Windows.Forms.Label();
            this.textBoxlblImportJsonToTimelinePath = new System.Windows.Forms.TextBox();
            this.lblTimelineTop = new System.Windows.Forms.Label();
            this.webControl1 = new Awesomium.Windows.Forms.WebControl(this.components);
            this.tabPageAddActivitiesObservations = new System.Windows.Forms.TabPage();
            this.groupBoxDefaultValuesAndFiles = new System.Windows.Forms.GroupBox();
            this.radioButtonLoadEmptyDB = new System.Windows.Forms.RadioButton();
            this.radioButtonDBDiscardChanges = new System.Windows.Forms.RadioButton();
            this.radioButtonRestoreInitialDatabase = new System.Windows.Forms.RadioButton();
            this.radioButtonMakeDBValuesDefault = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.lblSelectDBImportFile = new System.Windows.Forms.Label();
            this.textBoxImportDBFileName = new System.Windows.Forms.TextBox();
            this.radioButtonImportDB = new System.Windows.Forms.RadioButton();
            this.btnSubmitDBFileAction = new System.Windows.Forms.Button();
            this.radioButtonExportDB = new System.Windows.Forms.RadioButton();
            this.groupBoxAddRemoveObservations = new System.Windows.Forms.GroupBox();
            this.groupBoxRemoveObservation = new System.Windows.Forms.GroupBox();
            this.comboBoxRemoveObservationCategory = new System.Windows.Forms.ComboBox();
            this.lblRemoveObservationCategory = new System.Windows.Forms.Label();
            this.btnRemoveObservation = new System.Windows.Forms.Button();
            this.comboBoxRemoveObservation = new System.Windows.Forms.ComboBox();
            this.lblSelectObservationToRemove = new System.Windows.Forms.Label();
            this.groupBoxAddObservation = new System.Windows.Forms.GroupBox();
            this.btnAddNewObservation = new System.Windows.Forms.Button();
            this.comboBoxNewObservationCategory = new System.Windows.Forms.ComboBox();
            this.lblNewObservationSelectCategory = new System.Windows.Forms.Label();
            this.lblNewObservationMaxDuration = new System.Windows.Forms.Label();
            this.lblNewObservationMinDuration = new System.Windows.Forms.Label();
            this.numericUpDownNewObservationMaxTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNewObservationMinTime = new System.Windows.Forms.NumericUpDown();
            this.textBoxNewObservationName = new System.Windows.Forms.TextBox();
            this.lblNewObservationName = new System.Windows.Forms.Label();
            this.groupBoxAddRemoveActivity = new System.Windows.Forms.GroupBox();
            this.groupBoxRemoveActivity = new System.Windows.Forms.GroupBox();
            this.btnRemoveActivity = new System.Windows.Forms.Button();
            this.comboBoxRemoveActivity = new System.Windows.Forms.ComboBox();
            this.lblSelectActivityToRemove = new System.Windows.Forms.Label();
            this.groupBoxAddActivity = new System.Windows.Forms.GroupBox();
            this.radioButtonNewActivityEmpty = new System.Windows.Forms.RadioButton();
            this.radioButtonNewActivityInheritValues = new System.Windows.Forms.RadioButton();
            this.comboBoxNewActivityInheritFrom = new System.Windows.Forms.ComboBox();
            this.btnAddNewActivity = new System.Windows.Forms.Button();
            this.lblNewActivityMaxSubactivities = new System.Windows.Forms.Label();
            this.numericUpDownNewActivityMaxSubactivities = new System.Windows.Forms.NumericUpDown();
            this.lblNewActivityMaxTime = new System.Windows.Forms.Label();
            this.lblNewActivityMinTime = new System.Windows.Forms.Label();
            this.numericUpDownNewActivityMaxTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNewActivityMinTime = new System.Windows.Forms.NumericUpDown();
            this.textBoxNewActivityName = new System.Windows.Forms.TextBox();
            this.lblNewActivityName = new System.Windows.Forms.Label();
            this.tabPageDBValues = new System.Windows.Forms.TabPage();
            this.groupBoxSelectActivity = new System.Windows.Forms.GroupBox();
            this.btnRefreshActivityValues = new System.Windows.Forms.Button();
            this.lblActivityToEdit = new System.Windows.Forms.Label();
            this.comboBoxChooseActivityToEdit = new System.Windows.Forms.ComboBox();
            this.groupBoxActivityDuration = new System.Windows.Forms.GroupBox();
            this.lblCurrentMaxActivityDurationText = new System.Windows.Forms.Label();
            this.lblCurrentMinActivityDurationText = new System.Windows.Forms.Label();
            this.btnSubmitNewActivityDuration = new System.Windows.Forms.Button();
            this.lblCurrentMaxActivityDurationValue = new System.Windows.Forms.Label();
            this.lblCurrentMinActivityDurationValue = new System.Windows.Forms.Label();
            this.numericUpDownSetNewMaxActivityDuration = new System.Windows.Forms.NumericUpDown();
            this.radioButtonNewMaxActivityDuration = new System.Windows.Forms.RadioButton();
            this.numericUpDownSetNewMinActivityDuration = new System.Windows.Forms.NumericUpDown();
            this.radioButtonNewMinActivityDuration = new System.Windows.Forms.RadioButton();
            this.groupBoxSubactivities = new System.Windows.Forms.GroupBox();
            this.lblSubactivitiesTotalWeightValue = new System.Windows.Forms.Label();
            this.lblSubactivitiesTotalWeightText = new System.Windows.Forms.Label();
            this.btnSubmitSubactivityChanges = new System.Windows.Forms.Button();
            this.numericUpDownNumberOfMaxSubactivities = new System.Windows.Forms.NumericUpDown();
            this.radioButtonSetNumberOfMaxSubactivities = new System.Windows.Forms.RadioButton();
            this.numericUpDownSubactivityWeight = new System.Windows.Forms.NumericUpDown();
            this.radioButtonChangeSubactivityWeight = new System.Windows.Forms.RadioButton();
            this.listViewSubactivities = new System.Windows.Forms.ListView();
            this.columnHeaderSubActivities = (new System.Windows.Forms.ColumnHeader());
            this.columnHeaderSubActivityWeight = (new System.Windows.Forms.ColumnHeader());
            this.lblSubactivitiesNumberValue = new System.Windows.Forms.Label();
            this.lblSubactivitiesNumberText = new System.Windows.Forms.Label();
            this.groupBoxNoises = new System.Windows.Forms.GroupBox();
            this.groupBoxEditNoiseObservations = new System.Windows.Forms.GroupBox();
            this.lblTotalNoiseCategoryWeightValue = new System.Windows.Forms.Label();
            this.lblTotalNoiseCategoryWeightText = new System.Windows.Forms.Label();
            this.numericUpDownSetNoiseCategoryWeightValue = new System.Windows.Forms.NumericUpDown();
            this.btnSubmitNoiseChanges = new System.Windows.Forms.Button();
            this.lblNoiseCategoryWeightValue = new System.Windows.Forms.Label();
            this.radioButtonSetNoiseWeightForCategory = new System.Windows.Forms.RadioButton();
            this.lblNoiseCategoryWeightText = new System.Windows.Forms.Label();
            this.radioButtonMoveNoiseObservationToImportants = new System.Windows.Forms.RadioButton();
            this.comboBoxChooseNoiseCategoryToEdit = new System.Windows.Forms.ComboBox();
            this.lblSelectNoiseCategoryToEdit = new System.Windows.Forms.Label();
            this.listViewNoiseObservationsOfCategory = new System.Windows.Forms.ListView();
            this.columnHeaderNoiseObservations = (new System.Windows.Forms.ColumnHeader());
            this.groupBoxImportants = new System.Windows.Forms.GroupBox();
            this.groupBoxEditObservation = new System.Windows.Forms.GroupBox();
            this.lblMaximumObservDurationNow = new System.Windows.Forms.Label();
            this.lblMinimumObservDurationNow = new System.Windows.Forms.Label();
            this.chartTimeSegments = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.numericUpDownObservationMaximumDuration = new System.Windows.Forms.NumericUpDown();
            this.radioButtonSetMaximumDuration = new System.Windows.Forms.RadioButton();
            this.numericUpDownObservationMinimumDuration = new System.Windows.Forms.NumericUpDown();
            this.radioButtonSetMinimumDuration = new System.Windows.Forms.RadioButton();
            this.btnSubmitImportantObservationChanges = new System.Windows.Forms.Button();
            this.comboBoxSelectTimeSegment = new System.Windows.Forms.ComboBox();
            this.radioButtonSelectTimeSegment = new System.Windows.Forms.RadioButton();
            this.numericUpDownSetImportantWeightValue = new System.Windows.Forms.NumericUpDown();
            this.radioButtonMoveToNoise = new System.Windows.Forms.RadioButton();
            this.radioButtonChangeImportantWeight = new System.Windows.Forms.RadioButton();
            this.lblSelectObservationToChangeWeight = new System.Windows.Forms.Label();
            this.listViewImportants = new System.Windows.Forms.ListView();
            this.columnImportantObservations = (new System.Windows.Forms.ColumnHeader());
            this.columnCategory = (new System.Windows.Forms.ColumnHeader());
            this.columnImportantWeights = (new System.Windows.Forms.ColumnHeader());
            this.groupBoxStatistics = new System.Windows.Forms.GroupBox();
            this.listViewTotalWeights = new System.Windows.Forms.ListView();
            this.columnCategories = (new System.Windows.Forms.ColumnHeader());
            this.columnSumImportantWeights = (new System.Windows.Forms.ColumnHeader());
            this.columnCountImportants = (new System.Windows.Forms.ColumnHeader());
            this.columnSumNoiseWeights = (new System.Windows.Forms.ColumnHeader());
            this.columnNoiseTypes = (new System.Windows.Forms.ColumnHeader());
            this.columnINR = (new System.Windows.Forms.ColumnHeader());
            this.folderBrowserDialogSelectOutputFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.webSessionProvider1 = new Awesomium.Windows.Forms.WebSessionProvider(this.components);
            this.openFileDialogImportDB = new System.Windows.Forms.OpenFileDialog();
            this.toolTipGeneralPurpose = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogImportJsonToTimeline = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogOutputDatabase = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxParameters.SuspendLayout();
            this.groupBoxSelectOutputFolder.SuspendLayout();
            this.groupBoxPopulationAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPosturePopulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarActionPopulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarInZonePopulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarObjectPopulation)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageParameters.SuspendLayout();
            this.groupBoxListOfLists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfListRepeats)).BeginInit();
            this.groupBoxSetTime.SuspendLayout();
            this.groupBoxBulkActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBulkIntervalHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBulkIntervalLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfBulkRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBulkOmissionWeight)).BeginInit();
            this.tabPageTimeline.SuspendLayout();
            this.tabPageAddActivitiesObservations.SuspendLayout();
            this.groupBoxDefaultValuesAndFiles.SuspendLayout();
            this.groupBoxAddRemoveObservations.SuspendLayout();
            this.groupBoxRemoveObservation.SuspendLayout();
            this.groupBoxAddObservation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewObservationMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewObservationMinTime)).BeginInit();
            this.groupBoxAddRemoveActivity.SuspendLayout();
            this.groupBoxRemoveActivity.SuspendLayout();
            this.groupBoxAddActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewActivityMaxSubactivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewActivityMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewActivityMinTime)).BeginInit();
            this.tabPageDBValues.SuspendLayout();
            this.groupBoxSelectActivity.SuspendLayout();
            this.groupBoxActivityDuration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetNewMaxActivityDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetNewMinActivityDuration)).BeginInit();
            this.groupBoxSubactivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfMaxSubactivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubactivityWeight)).BeginInit();
            this.groupBoxNoises.SuspendLayout();
            this.groupBoxEditNoiseObservations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetNoiseCategoryWeightValue)).BeginInit();
            this.groupBoxImportants.SuspendLayout();
            this.groupBoxEditObservation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartTimeSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownObservationMaximumDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownObservationMinimumDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetImportantWeightValue)).BeginInit();
            this.groupBoxStatistics.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChooseActivity
            // 
            this.lblChooseActivity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblChooseActivity.AutoSize = true;
            this.lblChooseActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblChooseActivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChooseActivity.Location = new System.Drawing.Point(43, 53);
            this.lblChooseActivity.Name = "lblChooseActivity";
            this.lblChooseActivity.Size = new System.Drawing.Size(124, 16);
            this.lblChooseActivity.TabIndex = 0;
            this.lblChooseActivity.Text = "Activity to generate:";
            // 
            // comboBoxChooseActivity
            // 
            this.comboBoxChooseActivity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxChooseActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChooseActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxChooseActivity.FormattingEnabled = true;
            this.comboBoxChooseActivity.Location = new System.Drawing.Point(173, 50);
            this.comboBoxChooseActivity.Name = "comboBoxChooseActivity";
            this.comboBoxChooseActivity.Size = new System.Drawing.Size(216, 24);
            this.comboBoxChooseActivity.TabIndex = 1;
            this.comboBoxChooseActivity.SelectedIndexChanged += new System.EventHandler(this.comboBoxChooseActivity_SelectedIndexChanged);
            this.comboBoxChooseActivity.Click += new System.EventHandler(this.comboBoxChooseActivity_Click);
            // 
            // sqLiteConnectionToMyDB
            // 
            this.sqLiteConnectionToMyDB.ConnectionString = "Pooling=False;Data Source=myDB.sqlite;";
            this.sqLiteConnectionToMyDB.Name = "sqLiteConnectionToMyDB";
            // 
            // sqLiteMyCommand
            // 
            this.sqLiteMyCommand.Connection = this.sqLiteConnectionToMyDB;
            this.sqLiteMyCommand.Name = "sqLiteMyCommand";
            // 
            // lblSelectStartTime
            // 
            this.lblSelectStartTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSelectStartTime.AutoSize = true;
            this.lblSelectStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSelectStartTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelectStartTime.Location = new System.Drawing.Point(5, 33);
            this.lblSelectStartTime.Name = "lblSelectStartTime";
            this.lblSelectStartTime.Size = new System.Drawing.Size(159, 16);
            this.lblSelectStartTime.TabIndex = 2;
            this.lblSelectStartTime.Text = "Start first activity between:";
            // 
            // lblSelectEndTime
            // 
            this.lblSelectEndTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSelectEndTime.AutoSize = true;
            this.lblSelectEndTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSelectEndTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelectEndTime.Location = new System.Drawing.Point(280, 33);
            this.lblSelectEndTime.Name = "lblSelectEndTime";
            this.lblSelectEndTime.Size = new System.Drawing.Size(34, 16);
            this.lblSelectEndTime.TabIndex = 3;
            this.lblSelectEndTime.Text = "and:";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateTimePickerStart.CustomFormat = "dd/MM HH:mm:ss";
            this.dateTimePickerStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStart.Location = new System.Drawing.Point(165, 29);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.ShowUpDown = true;
            this.dateTimePickerStart.Size = new System.Drawing.Size(109, 22);
            this.dateTimePickerStart.TabIndex = 5;
            this.dateTimePickerStart.Value = new System.DateTime(2014, 5, 5, 18, 0, 0, 0);
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateTimePickerEnd.CustomFormat = "dd/MM HH:mm:ss";
            this.dateTimePickerEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(320, 29);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.ShowUpDown = true;
            this.dateTimePickerEnd.Size = new System.Drawing.Size(109, 22);
            this.dateTimePickerEnd.TabIndex = 6;
            this.dateTimePickerEnd.Value = new System.DateTime(2014, 5, 5, 18, 15, 0, 0);
            // 
            // groupBoxParameters
            // 
            this.groupBoxParameters.Controls.Add(this.lblViewSingleActivityResultsFolder);
            this.groupBoxParameters.Controls.Add(this.btnGenerate);
            this.groupBoxParameters.Controls.Add(this.comboBoxChooseActivity);
            this.groupBoxParameters.Controls.Add(this.lblChooseActivity);
            this.groupBoxParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBoxParameters.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxParameters.Location = new System.Drawing.Point(493, 337);
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.Size = new System.Drawing.Size(441, 129);
            this.groupBoxParameters.TabIndex = 7;
            this.groupBoxParameters.TabStop = false;
            this.groupBoxParameters.Text = "Generate single activity";
            // 
            // lblViewSingleActivityResultsFolder
            // 
            this.lblViewSingleActivityResultsFolder.AutoSize = true;
            this.lblViewSingleActivityResultsFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblViewSingleActivityResultsFolder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblViewSingleActivityResultsFolder.Location = new System.Drawing.Point(319, 17);
            this.lblViewSingleActivityResultsFolder.Name = "lblViewSingleActivityResultsFolder";
            this.lblViewSingleActivityResultsFolder.Size = new System.Drawing.Size(116, 16);
            this.lblViewSingleActivityResultsFolder.TabIndex = 62;
            this.lblViewSingleActivityResultsFolder.Text = "View results folder";
            this.lblViewSingleActivityResultsFolder.Visible = false;
            this.lblViewSingleActivityResultsFolder.Click += new System.EventHandler(this.lblViewSingleActivityResultsFolder_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnGenerate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGenerate.Location = new System.Drawing.Point(137, 88);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(174, 24);
            this.btnGenerate.TabIndex = 1;
            this.btnGenerate.Text = "Generate single activity";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // textBoxResultsFromFile
            // 
            this.textBoxResultsFromFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.textBoxResultsFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBoxResultsFromFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxResultsFromFile.Location = new System.Drawing.Point(517, 15);
            this.textBoxResultsFromFile.Multiline = true;
            this.textBoxResultsFromFile.Name = "textBoxResultsFromFile";
            this.textBoxResultsFromFile.ReadOnly = true;
            this.textBoxResultsFromFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResultsFromFile.Size = new System.Drawing.Size(401, 295);
            this.textBoxResultsFromFile.TabIndex = 11;
            this.textBoxResultsFromFile.TabStop = false;
            this.textBoxResultsFromFile.Text = "No activity has been generated yet.\r\nPlease select an activity or bulk activities" +
    "\r\nto generate.";
            // 
            // lblShowInNotepad
            // 
            this.lblShowInNotepad.AutoSize = true;
            this.lblShowInNotepad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowInNotepad.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblShowInNotepad.Location = new System.Drawing.Point(660, 313);
            this.lblShowInNotepad.Name = "lblShowInNotepad";
            this.lblShowInNotepad.Size = new System.Drawing.Size(107, 16);
            this.lblShowInNotepad.TabIndex = 13;
            this.lblShowInNotepad.Text = "Show in notepad";
            this.lblShowInNotepad.Visible = false;
            this.lblShowInNotepad.Click += new System.EventHandler(this.lblShowInNotepad_Click);
            // 
            // groupBoxSelectOutputFolder
            // 
            this.groupBoxSelectOutputFolder.Controls.Add(this.lblViewExtraOutputFolder);
            this.groupBoxSelectOutputFolder.Controls.Add(this.label2);
            this.groupBoxSelectOutputFolder.Controls.Add(this.lblOutputFileName);
            this.groupBoxSelectOutputFolder.Controls.Add(this.textBoxOutputFileName);
            this.groupBoxSelectOutputFolder.Controls.Add(this.btnSelectOutputFolder);
            this.groupBoxSelectOutputFolder.Controls.Add(this.txtBoxSelectedOutputPath);
            this.groupBoxSelectOutputFolder.Controls.Add(this.checkBoxOutputSelected);
            this.groupBoxSelectOutputFolder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxSelectOutputFolder.Location = new System.Drawing.Point(6, 337);
            this.groupBoxSelectOutputFolder.Name = "groupBoxSelectOutputFolder";
            this.groupBoxSelectOutputFolder.Size = new System.Drawing.Size(441, 129);
            this.groupBoxSelectOutputFolder.TabIndex = 14;
            this.groupBoxSelectOutputFolder.TabStop = false;
            this.groupBoxSelectOutputFolder.Text = "Create a copy of the output file(s)";
            // 
            // lblViewExtraOutputFolder
            // 
            this.lblViewExtraOutputFolder.AutoSize = true;
            this.lblViewExtraOutputFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblViewExtraOutputFolder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblViewExtraOutputFolder.Location = new System.Drawing.Point(356, 17);
            this.lblViewExtraOutputFolder.Name = "lblViewExtraOutputFolder";
            this.lblViewExtraOutputFolder.Size = new System.Drawing.Size(78, 16);
            this.lblViewExtraOutputFolder.TabIndex = 63;
            this.lblViewExtraOutputFolder.Text = "Open folder";
            this.lblViewExtraOutputFolder.Visible = false;
            this.lblViewExtraOutputFolder.Click += new System.EventHandler(this.lblViewExtraOutputFolder_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Output location:";
            // 
            // lblOutputFileName
            // 
            this.lblOutputFileName.AutoSize = true;
            this.lblOutputFileName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOutputFileName.Location = new System.Drawing.Point(6, 64);
            this.lblOutputFileName.Name = "lblOutputFileName";
            this.lblOutputFileName.Size = new System.Drawing.Size(123, 16);
            this.lblOutputFileName.TabIndex = 4;
            this.lblOutputFileName.Text = "Output folder name:";
            // 
            // textBoxOutputFileName
            // 
            this.textBoxOutputFileName.Enabled = false;
            this.textBoxOutputFileName.Location = new System.Drawing.Point(135, 61);
            this.textBoxOutputFileName.Name = "textBoxOutputFileName";
            this.textBoxOutputFileName.Size = new System.Drawing.Size(205, 22);
            this.textBoxOutputFileName.TabIndex = 3;
            // 
            // btnSelectOutputFolder
            // 
            this.btnSelectOutputFolder.Enabled = false;
            this.btnSelectOutputFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelectOutputFolder.Location = new System.Drawing.Point(352, 88);
            this.btnSelectOutputFolder.Name = "btnSelectOutputFolder";
            this.btnSelectOutputFolder.Size = new System.Drawing.Size(71, 24);
            this.btnSelectOutputFolder.TabIndex = 2;
            this.btnSelectOutputFolder.Text = "Browse...";
            this.btnSelectOutputFolder.UseVisualStyleBackColor = true;
            this.btnSelectOutputFolder.Click += new System.EventHandler(this.btnSelectOutputFolder_Click);
            // 
            // txtBoxSelectedOutputPath
            // 
            this.txtBoxSelectedOutputPath.Enabled = false;
            this.txtBoxSelectedOutputPath.Location = new System.Drawing.Point(109, 89);
            this.txtBoxSelectedOutputPath.Name = "txtBoxSelectedOutputPath";
            this.txtBoxSelectedOutputPath.ReadOnly = true;
            this.txtBoxSelectedOutputPath.Size = new System.Drawing.Size(231, 22);
            this.txtBoxSelectedOutputPath.TabIndex = 1;
            // 
            // checkBoxOutputSelected
            // 
            this.checkBoxOutputSelected.AutoSize = true;
            this.checkBoxOutputSelected.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxOutputSelected.Location = new System.Drawing.Point(6, 32);
            this.checkBoxOutputSelected.Name = "checkBoxOutputSelected";
            this.checkBoxOutputSelected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxOutputSelected.Size = new System.Drawing.Size(100, 20);
            this.checkBoxOutputSelected.TabIndex = 0;
            this.checkBoxOutputSelected.Text = "Create copy";
            this.checkBoxOutputSelected.UseVisualStyleBackColor = true;
            this.checkBoxOutputSelected.CheckedChanged += new System.EventHandler(this.checkBoxOutputSelected_CheckedChanged);
            // 
            // groupBoxPopulationAdjust
            // 
            this.groupBoxPopulationAdjust.Controls.Add(this.textBoxPosturePopulation);
            this.groupBoxPopulationAdjust.Controls.Add(this.textBoxActionPopulation);
            this.groupBoxPopulationAdjust.Controls.Add(this.textBoxInZonePopulation);
            this.groupBoxPopulationAdjust.Controls.Add(this.textBoxObjectPopulation);
            this.groupBoxPopulationAdjust.Controls.Add(this.trackBarPosturePopulation);
            this.groupBoxPopulationAdjust.Controls.Add(this.trackBarActionPopulation);
            this.groupBoxPopulationAdjust.Controls.Add(this.trackBarInZonePopulation);
            this.groupBoxPopulationAdjust.Controls.Add(this.trackBarObjectPopulation);
            this.groupBoxPopulationAdjust.Controls.Add(this.lblAdgustPopulationPosture);
            this.groupBoxPopulationAdjust.Controls.Add(this.lblAdgustPopulationAction);
            this.groupBoxPopulationAdjust.Controls.Add(this.lblAdgustPopulationInZone);
            this.groupBoxPopulationAdjust.Controls.Add(this.lblAdgustPopulationObjects);
            this.groupBoxPopulationAdjust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBoxPopulationAdjust.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxPopulationAdjust.Location = new System.Drawing.Point(6, 78);
            this.groupBoxPopulationAdjust.Name = "groupBoxPopulationAdjust";
            this.groupBoxPopulationAdjust.Size = new System.Drawing.Size(441, 253);
            this.groupBoxPopulationAdjust.TabIndex = 8;
            this.groupBoxPopulationAdjust.TabStop = false;
            this.groupBoxPopulationAdjust.Text = "Observations population adjustment";
            // 
            // textBoxPosturePopulation
            // 
            this.textBoxPosturePopulation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxPosturePopulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBoxPosturePopulation.Location = new System.Drawing.Point(381, 196);
            this.textBoxPosturePopulation.Name = "textBoxPosturePopulation";
            this.textBoxPosturePopulation.Size = new System.Drawing.Size(32, 22);
            this.textBoxPosturePopulation.TabIndex = 15;
            this.textBoxPosturePopulation.Text = "0,8";
            this.textBoxPosturePopulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxActionPopulation
            // 
            this.textBoxActionPopulation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxActionPopulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBoxActionPopulation.Location = new System.Drawing.Point(381, 148);
            this.textBoxActionPopulation.Name = "textBoxActionPopulation";
            this.textBoxActionPopulation.Size = new System.Drawing.Size(32, 22);
            this.textBoxActionPopulation.TabIndex = 14;
            this.textBoxActionPopulation.Text = "0,7";
            this.textBoxActionPopulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxInZonePopulation
            // 
            this.textBoxInZonePopulation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxInZonePopulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBoxInZonePopulation.Location = new System.Drawing.Point(381, 94);
            this.textBoxInZonePopulation.Name = "textBoxInZonePopulation";
            this.textBoxInZonePopulation.Size = new System.Drawing.Size(32, 22);
            this.textBoxInZonePopulation.TabIndex = 13;
            this.textBoxInZonePopulation.Text = "0,7";
            this.textBoxInZonePopulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxObjectPopulation
            // 
            this.textBoxObjectPopulation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxObjectPopulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBoxObjectPopulation.Location = new System.Drawing.Point(381, 43);
            this.textBoxObjectPopulation.Name = "textBoxObjectPopulation";
            this.textBoxObjectPopulation.Size = new System.Drawing.Size(32, 22);
            this.textBoxObjectPopulation.TabIndex = 12;
            this.textBoxObjectPopulation.Text = "0,8";
            this.textBoxObjectPopulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // trackBarPosturePopulation
            // 
            this.trackBarPosturePopulation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.trackBarPosturePopulation.Location = new System.Drawing.Point(161, 192);
            this.trackBarPosturePopulation.Name = "trackBarPosturePopulation";
            this.trackBarPosturePopulation.Size = new System.Drawing.Size(214, 45);
            this.trackBarPosturePopulation.TabIndex = 11;
            this.trackBarPosturePopulation.Value = 8;
            this.trackBarPosturePopulation.ValueChanged += new System.EventHandler(this.trackBarPosturePopulation_ValueChanged);
            // 
            // trackBarActionPopulation
            // 
            this.trackBarActionPopulation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.trackBarActionPopulation.Location = new System.Drawing.Point(161, 141);
            this.trackBarActionPopulation.Name = "trackBarActionPopulation";
            this.trackBarActionPopulation.Size = new System.Drawing.Size(214, 45);
            this.trackBarActionPopulation.TabIndex = 10;
            this.trackBarActionPopulation.Value = 7;
            this.trackBarActionPopulation.ValueChanged += new System.EventHandler(this.trackBarActionPopulation_ValueChanged);
            // 
            // trackBarInZonePopulation
            // 
            this.trackBarInZonePopulation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.trackBarInZonePopulation.Location = new System.Drawing.Point(161, 90);
            this.trackBarInZonePopulation.Name = "trackBarInZonePopulation";
            this.trackBarInZonePopulation.Size = new System.Drawing.Size(214, 45);
            this.trackBarInZonePopulation.TabIndex = 9;
            this.trackBarInZonePopulation.Value = 7;
            this.trackBarInZonePopulation.ValueChanged += new System.EventHandler(this.trackBarInZonePopulation_ValueChanged);
            // 
            // trackBarObjectPopulation
            // 
            this.trackBarObjectPopulation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.trackBarObjectPopulation.Location = new System.Drawing.Point(161, 39);
            this.trackBarObjectPopulation.Name = "trackBarObjectPopulation";
            this.trackBarObjectPopulation.Size = new System.Drawing.Size(214, 45);
            this.trackBarObjectPopulation.TabIndex = 4;
            this.trackBarObjectPopulation.Value = 8;
            this.trackBarObjectPopulation.ValueChanged += new System.EventHandler(this.trackBarObjectPopulation_ValueChanged);
            // 
            // lblAdgustPopulationPosture
            // 
            this.lblAdgustPopulationPosture.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAdgustPopulationPosture.AutoSize = true;
            this.lblAdgustPopulationPosture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAdgustPopulationPosture.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdgustPopulationPosture.Location = new System.Drawing.Point(33, 203);
            this.lblAdgustPopulationPosture.Name = "lblAdgustPopulationPosture";
            this.lblAdgustPopulationPosture.Size = new System.Drawing.Size(138, 16);
            this.lblAdgustPopulationPosture.TabIndex = 3;
            this.lblAdgustPopulationPosture.Text = "Posture observations:";
            // 
            // lblAdgustPopulationAction
            // 
            this.lblAdgustPopulationAction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAdgustPopulationAction.AutoSize = true;
            this.lblAdgustPopulationAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAdgustPopulationAction.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdgustPopulationAction.Location = new System.Drawing.Point(31, 151);
            this.lblAdgustPopulationAction.Name = "lblAdgustPopulationAction";
            this.lblAdgustPopulationAction.Size = new System.Drawing.Size(129, 16);
            this.lblAdgustPopulationAction.TabIndex = 2;
            this.lblAdgustPopulationAction.Text = "Action observations:";
            // 
            // lblAdgustPopulationInZone
            // 
            this.lblAdgustPopulationInZone.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAdgustPopulationInZone.AutoSize = true;
            this.lblAdgustPopulationInZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAdgustPopulationInZone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdgustPopulationInZone.Location = new System.Drawing.Point(33, 101);
            this.lblAdgustPopulationInZone.Name = "lblAdgustPopulationInZone";
            this.lblAdgustPopulationInZone.Size = new System.Drawing.Size(123, 16);
            this.lblAdgustPopulationInZone.TabIndex = 1;
            this.lblAdgustPopulationInZone.Text = "Zone observations:";
            // 
            // lblAdgustPopulationObjects
            // 
            this.lblAdgustPopulationObjects.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAdgustPopulationObjects.AutoSize = true;
            this.lblAdgustPopulationObjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAdgustPopulationObjects.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdgustPopulationObjects.Location = new System.Drawing.Point(33, 50);
            this.lblAdgustPopulationObjects.Name = "lblAdgustPopulationObjects";
            this.lblAdgustPopulationObjects.Size = new System.Drawing.Size(131, 16);
            this.lblAdgustPopulationObjects.TabIndex = 0;
            this.lblAdgustPopulationObjects.Text = "Object observations:";
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnQuit.Location = new System.Drawing.Point(1010, 676);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(85, 29);
            this.btnQuit.TabIndex = 9;
            this.btnQuit.Text = "Quit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageParameters);
            this.tabControl1.Controls.Add(this.tabPageTimeline);
            this.tabControl1.Controls.Add(this.tabPageAddActivitiesObservations);
            this.tabControl1.Controls.Add(this.tabPageDBValues);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.tabControl1.Location = new System.Drawing.Point(12, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1097, 649);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPageParameters
            // 
            this.tabPageParameters.AutoScroll = true;
            this.tabPageParameters.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageParameters.Controls.Add(this.groupBoxListOfLists);
            this.tabPageParameters.Controls.Add(this.textBoxResultsFromFile);
            this.tabPageParameters.Controls.Add(this.groupBoxSelectOutputFolder);
            this.tabPageParameters.Controls.Add(this.groupBoxSetTime);
            this.tabPageParameters.Controls.Add(this.lblShowInNotepad);
            this.tabPageParameters.Controls.Add(this.groupBoxBulkActivities);
            this.tabPageParameters.Controls.Add(this.groupBoxParameters);
            this.tabPageParameters.Controls.Add(this.groupBoxPopulationAdjust);
            this.tabPageParameters.Location = new System.Drawing.Point(4, 25);
            this.tabPageParameters.Name = "tabPageParameters";
            this.tabPageParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageParameters.Size = new System.Drawing.Size(1089, 620);
            this.tabPageParameters.TabIndex = 0;
            this.tabPageParameters.Text = "Generate activities";
            // 
            // groupBoxListOfLists
            // 
            this.groupBoxListOfLists.Controls.Add(this.lblViewListOfBulkResultsFolder);
            this.groupBoxListOfLists.Controls.Add(this.lblNumberOfListReapeats);
            this.groupBoxListOfLists.Controls.Add(this.numericUpDownNumberOfListRepeats);
            this.groupBoxListOfLists.Controls.Add(this.btnGenerateListOfBulkActivities);
            this.groupBoxListOfLists.Controls.Add(this.btnClearListOfLists);
            this.groupBoxListOfLists.Controls.Add(this.btnDeleteSelectedListFromList);
            this.groupBoxListOfLists.Controls.Add(this.listViewListOfLists);
            this.groupBoxListOfLists.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxListOfLists.Location = new System.Drawing.Point(6, 790);
            this.groupBoxListOfLists.Name = "groupBoxListOfLists";
            this.groupBoxListOfLists.Size = new System.Drawing.Size(928, 286);
            this.groupBoxListOfLists.TabIndex = 16;
            this.groupBoxListOfLists.TabStop = false;
            this.groupBoxListOfLists.Text = "Generate list of bulk activities";
            // 
            // lblViewListOfBulkResultsFolder
            // 
            this.lblViewListOfBulkResultsFolder.AutoSize = true;
            this.lblViewListOfBulkResultsFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblViewListOfBulkResultsFolder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblViewListOfBulkResultsFolder.Location = new System.Drawing.Point(645, 193);
            this.lblViewListOfBulkResultsFolder.Name = "lblViewListOfBulkResultsFolder";
            this.lblViewListOfBulkResultsFolder.Size = new System.Drawing.Size(116, 16);
            this.lblViewListOfBulkResultsFolder.TabIndex = 62;
            this.lblViewListOfBulkResultsFolder.Text = "View results folder";
            this.lblViewListOfBulkResultsFolder.Visible = false;
            this.lblViewListOfBulkResultsFolder.Click += new System.EventHandler(this.lblViewListOfBulkResultsFolder_Click);
            // 
            // lblNumberOfListReapeats
            // 
            this.lblNumberOfListReapeats.AutoSize = true;
            this.lblNumberOfListReapeats.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumberOfListReapeats.Location = new System.Drawing.Point(342, 193);
            this.lblNumberOfListReapeats.Name = "lblNumberOfListReapeats";
            this.lblNumberOfListReapeats.Size = new System.Drawing.Size(122, 16);
            this.lblNumberOfListReapeats.TabIndex = 41;
            this.lblNumberOfListReapeats.Text = "Number of repeats:";
            this.lblNumberOfListReapeats.MouseHover += new System.EventHandler(this.lblNumberOfListReapeats_MouseHover);
            // 
            // numericUpDownNumberOfListRepeats
            // 
            this.numericUpDownNumberOfListRepeats.Location = new System.Drawing.Point(488, 191);
            this.numericUpDownNumberOfListRepeats.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownNumberOfListRepeats.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNumberOfListRepeats.Name = "numericUpDownNumberOfListRepeats";
            this.numericUpDownNumberOfListRepeats.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownNumberOfListRepeats.TabIndex = 40;
            this.numericUpDownNumberOfListRepeats.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnGenerateListOfBulkActivities
            // 
            this.btnGenerateListOfBulkActivities.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnGenerateListOfBulkActivities.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGenerateListOfBulkActivities.Location = new System.Drawing.Point(369, 242);
            this.btnGenerateListOfBulkActivities.Name = "btnGenerateListOfBulkActivities";
            this.btnGenerateListOfBulkActivities.Size = new System.Drawing.Size(202, 24);
            this.btnGenerateListOfBulkActivities.TabIndex = 39;
            this.btnGenerateListOfBulkActivities.Text = "Generate list of bulk activities";
            this.btnGenerateListOfBulkActivities.UseVisualStyleBackColor = true;
            this.btnGenerateListOfBulkActivities.Click += new System.EventHandler(this.btnGenerateListOfBulkActivities_Click);
            // 
            // btnClearListOfLists
            // 
            this.btnClearListOfLists.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearListOfLists.Location = new System.Drawing.Point(173, 189);
            this.btnClearListOfLists.Name = "btnClearListOfLists";
            this.btnClearListOfLists.Size = new System.Drawing.Size(80, 24);
            this.btnClearListOfLists.TabIndex = 34;
            this.btnClearListOfLists.Text = "Clear all";
            this.btnClearListOfLists.UseVisualStyleBackColor = true;
            this.btnClearListOfLists.Click += new System.EventHandler(this.btnClearListOfLists_Click);
            // 
            // btnDeleteSelectedListFromList
            // 
            this.btnDeleteSelectedListFromList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDeleteSelectedListFromList.Location = new System.Drawing.Point(18, 189);
            this.btnDeleteSelectedListFromList.Name = "btnDeleteSelectedListFromList";
            this.btnDeleteSelectedListFromList.Size = new System.Drawing.Size(149, 24);
            this.btnDeleteSelectedListFromList.TabIndex = 33;
            this.btnDeleteSelectedListFromList.Text = "Delete selected";
            this.btnDeleteSelectedListFromList.UseVisualStyleBackColor = true;
            this.btnDeleteSelectedListFromList.Click += new System.EventHandler(this.btnDeleteSelectedListFromList_Click);
            // 
            // listViewListOfLists
            // 
            this.listViewListOfLists.BackColor = System.Drawing.Color.LightSteelBlue;
            this.listViewListOfLists.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnActivities,
            this.columnOmission,
            this.columnStartTime1,
            this.columnStartTime2,
            this.columnLowInterval,
            this.columnHighInterval,
            this.columnMinDuration,
            this.columnMaxDuration,
            this.columnShuffle1,
            this.columnShuffle2,
            this.columnShuffle3,
            this.columnShuffle4,
            this.columnShuffle5});
            this.listViewListOfLists.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listViewListOfLists.FullRowSelect = true;
            this.listViewListOfLists.GridLines = true;
            this.listViewListOfLists.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewListOfLists.Location = new System.Drawing.Point(18, 26);
            this.listViewListOfLists.Name = "listViewListOfLists";
            this.listViewListOfLists.Size = new System.Drawing.Size(894, 157);
            this.listViewListOfLists.TabIndex = 30;
            this.listViewListOfLists.UseCompatibleStateImageBehavior = false;
            this.listViewListOfLists.View = System.Windows.Forms.View.Details;
            // 
            // columnActivities
            // 
            this.columnActivities.Text = "Activities & Groups";
            this.columnActivities.Width = 233;
            // 
            // columnOmission
            // 
            this.columnOmission.Text = "Omission (%)";
            this.columnOmission.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnOmission.Width = 91;
            // 
            // columnStartTime1
            // 
            this.columnStartTime1.Text = "Start time from";
            this.columnStartTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnStartTime1.Width = 130;
            // 
            // columnStartTime2
            // 
            this.columnStartTime2.Text = "Start time to";
            this.columnStartTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnStartTime2.Width = 130;
            // 
            // columnLowInterval
            // 
            this.columnLowInterval.Text = "Interval - (s)";
            this.columnLowInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnLowInterval.Width = 83;
            // 
            // columnHighInterval
            // 
            this.columnHighInterval.Text = "Interval + (s)";
            this.columnHighInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHighInterval.Width = 86;
            // 
            // columnMinDuration
            // 
            this.columnMinDuration.Text = "Min dur. (s)";
            this.columnMinDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnMinDuration.Width = 76;
            // 
            // columnMaxDuration
            // 
            this.columnMaxDuration.Text = "Min dur. (s)";
            this.columnMaxDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnMaxDuration.Width = 76;
            // 
            // columnShuffle1
            // 
            this.columnShuffle1.Text = "Shuffle 1";
            this.columnShuffle1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnShuffle1.Width = 65;
            // 
            // columnShuffle2
            // 
            this.columnShuffle2.Text = "Shuffle 2";
            this.columnShuffle2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnShuffle2.Width = 65;
            // 
            // columnShuffle3
            // 
            this.columnShuffle3.Text = "Shuffle 3";
            this.columnShuffle3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnShuffle3.Width = 65;
            // 
            // columnShuffle4
            // 
            this.columnShuffle4.Text = "Shuffle 4";
            this.columnShuffle4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnShuffle4.Width = 65;
            // 
            // columnShuffle5
            // 
            this.columnShuffle5.Text = "Shuffle 5";
            this.columnShuffle5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnShuffle5.Width = 65;
            // 
            // groupBoxSetTime
            // 
            this.groupBoxSetTime.Controls.Add(this.dateTimePickerEnd);
            this.groupBoxSetTime.Controls.Add(this.lblSelectStartTime);
            this.groupBoxSetTime.Controls.Add(this.lblSelectEndTime);
            this.groupBoxSetTime.Controls.Add(this.dateTimePickerStart);
            this.groupBoxSetTime.Location = new System.Drawing.Point(6, 6);
            this.groupBoxSetTime.Name = "groupBoxSetTime";
            this.groupBoxSetTime.Size = new System.Drawing.Size(441, 66);
            this.groupBoxSetTime.TabIndex = 15;
            this.groupBoxSetTime.TabStop = false;
            this.groupBoxSetTime.Text = "Set time";
            // 
            // groupBoxBulkActivities
            // 
            this.groupBoxBulkActivities.Controls.Add(this.lblViewBulkResultsFolder);
            this.groupBoxBulkActivities.Controls.Add(this.lblMinTotalBulkDurationValue);
            this.groupBoxBulkActivities.Controls.Add(this.lblMinTotalBulkDurationText);
            this.groupBoxBulkActivities.Controls.Add(this.lblMaxTotalBulkDurationValue);
            this.groupBoxBulkActivities.Controls.Add(this.lblMaxTotalBulkDurationText);
            this.groupBoxBulkActivities.Controls.Add(this.lblTo);
            this.groupBoxBulkActivities.Controls.Add(this.lblFrom);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownBulkIntervalHigh);
            this.groupBoxBulkActivities.Controls.Add(this.lblTimeInterval);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownBulkIntervalLow);
            this.groupBoxBulkActivities.Controls.Add(this.lblOr);
            this.groupBoxBulkActivities.Controls.Add(this.btnAddBulkListToList);
            this.groupBoxBulkActivities.Controls.Add(this.lblBulkShuffleGroup5);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownShuffleGroup5);
            this.groupBoxBulkActivities.Controls.Add(this.lblBulkShuffleGroup4);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownShuffleGroup4);
            this.groupBoxBulkActivities.Controls.Add(this.lblBulkShuffleGroup3);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownShuffleGroup3);
            this.groupBoxBulkActivities.Controls.Add(this.lblBulkShuffleGroup2);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownShuffleGroup2);
            this.groupBoxBulkActivities.Controls.Add(this.lblBulkShuffleGroup1);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownShuffleGroup1);
            this.groupBoxBulkActivities.Controls.Add(this.comboBoxBulkActivityGroup);
            this.groupBoxBulkActivities.Controls.Add(this.btnGenerateBulk);
            this.groupBoxBulkActivities.Controls.Add(this.lblNumberOfBulkRepeats);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownNumberOfBulkRepeats);
            this.groupBoxBulkActivities.Controls.Add(this.lblBulkOmissionWeight);
            this.groupBoxBulkActivities.Controls.Add(this.numericUpDownBulkOmissionWeight);
            this.groupBoxBulkActivities.Controls.Add(this.btnBulkActivitiesClearAll);
            this.groupBoxBulkActivities.Controls.Add(this.btnBulkActivitiesDeleteSelected);
            this.groupBoxBulkActivities.Controls.Add(this.btnAddBulkActivity);
            this.groupBoxBulkActivities.Controls.Add(this.listViewBulkActivitiesList);
            this.groupBoxBulkActivities.Controls.Add(this.comboBoxBulkActivityToAdd);
            this.groupBoxBulkActivities.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxBulkActivities.Location = new System.Drawing.Point(6, 478);
            this.groupBoxBulkActivities.Name = "groupBoxBulkActivities";
            this.groupBoxBulkActivities.Size = new System.Drawing.Size(928, 295);
            this.groupBoxBulkActivities.TabIndex = 14;
            this.groupBoxBulkActivities.TabStop = false;
            this.groupBoxBulkActivities.Text = "Generate bulk activities";
            // 
            // lblViewBulkResultsFolder
            // 
            this.lblViewBulkResultsFolder.AutoSize = true;
            this.lblViewBulkResultsFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblViewBulkResultsFolder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblViewBulkResultsFolder.Location = new System.Drawing.Point(769, 257);
            this.lblViewBulkResultsFolder.Name = "lblViewBulkResultsFolder";
            this.lblViewBulkResultsFolder.Size = new System.Drawing.Size(116, 16);
            this.lblViewBulkResultsFolder.TabIndex = 61;
            this.lblViewBulkResultsFolder.Text = "View results folder";
            this.lblViewBulkResultsFolder.Visible = false;
            this.lblViewBulkResultsFolder.Click += new System.EventHandler(this.lblViewBulkResultsFolder_Click);
            // 
            // lblMinTotalBulkDurationValue
            // 
            this.lblMinTotalBulkDurationValue.AutoSize = true;
            this.lblMinTotalBulkDurationValue.Location = new System.Drawing.Point(529, 185);
            this.lblMinTotalBulkDurationValue.Name = "lblMinTotalBulkDurationValue";
            this.lblMinTotalBulkDurationValue.Size = new System.Drawing.Size(15, 16);
            this.lblMinTotalBulkDurationValue.TabIndex = 60;
            this.lblMinTotalBulkDurationValue.Text = "0";
            this.toolTipGeneralPurpose.SetToolTip(this.lblMinTotalBulkDurationValue, "asdf");
            this.lblMinTotalBulkDurationValue.MouseHover += new System.EventHandler(this.lblMinTotalBulkDurationValue_MouseHover);
            // 
            // lblMinTotalBulkDurationText
            // 
            this.lblMinTotalBulkDurationText.AutoSize = true;
            this.lblMinTotalBulkDurationText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMinTotalBulkDurationText.Location = new System.Drawing.Point(335, 184);
            this.lblMinTotalBulkDurationText.Name = "lblMinTotalBulkDurationText";
            this.lblMinTotalBulkDurationText.Size = new System.Drawing.Size(188, 16);
            this.lblMinTotalBulkDurationText.TabIndex = 59;
            this.lblMinTotalBulkDurationText.Text = "Minimum possible duration (s):";
            // 
            // lblMaxTotalBulkDurationValue
            // 
            this.lblMaxTotalBulkDurationValue.AutoSize = true;
            this.lblMaxTotalBulkDurationValue.Location = new System.Drawing.Point(529, 206);
            this.lblMaxTotalBulkDurationValue.Name = "lblMaxTotalBulkDurationValue";
            this.lblMaxTotalBulkDurationValue.Size = new System.Drawing.Size(15, 16);
            this.lblMaxTotalBulkDurationValue.TabIndex = 58;
            this.lblMaxTotalBulkDurationValue.Text = "0";
            this.lblMaxTotalBulkDurationValue.MouseHover += new System.EventHandler(this.lblMaxTotalBulkDurationValue_MouseHover);
            // 
            // lblMaxTotalBulkDurationText
            // 
            this.lblMaxTotalBulkDurationText.AutoSize = true;
            this.lblMaxTotalBulkDurationText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaxTotalBulkDurationText.Location = new System.Drawing.Point(331, 206);
            this.lblMaxTotalBulkDurationText.Name = "lblMaxTotalBulkDurationText";
            this.lblMaxTotalBulkDurationText.Size = new System.Drawing.Size(192, 16);
            this.lblMaxTotalBulkDurationText.TabIndex = 57;
            this.lblMaxTotalBulkDurationText.Text = "Maximum possible duration (s):";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTo.Location = new System.Drawing.Point(463, 144);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(19, 16);
            this.lblTo.TabIndex = 56;
            this.lblTo.Text = "to";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFrom.Location = new System.Drawing.Point(351, 144);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(39, 16);
            this.lblFrom.TabIndex = 55;
            this.lblFrom.Text = "From";
            // 
            // numericUpDownBulkIntervalHigh
            // 
            this.numericUpDownBulkIntervalHigh.Location = new System.Drawing.Point(488, 142);
            this.numericUpDownBulkIntervalHigh.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownBulkIntervalHigh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBulkIntervalHigh.Name = "numericUpDownBulkIntervalHigh";
            this.numericUpDownBulkIntervalHigh.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownBulkIntervalHigh.TabIndex = 54;
            this.numericUpDownBulkIntervalHigh.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // lblTimeInterval
            // 
            this.lblTimeInterval.AutoSize = true;
            this.lblTimeInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeInterval.Location = new System.Drawing.Point(342, 114);
            this.lblTimeInterval.Name = "lblTimeInterval";
            this.lblTimeInterval.Size = new System.Drawing.Size(181, 16);
            this.lblTimeInterval.TabIndex = 53;
            this.lblTimeInterval.Text = "Interval between activities (s):";
            // 
            // numericUpDownBulkIntervalLow
            // 
            this.numericUpDownBulkIntervalLow.Location = new System.Drawing.Point(395, 142);
            this.numericUpDownBulkIntervalLow.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownBulkIntervalLow.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDownBulkIntervalLow.Name = "numericUpDownBulkIntervalLow";
            this.numericUpDownBulkIntervalLow.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownBulkIntervalLow.TabIndex = 52;
            this.numericUpDownBulkIntervalLow.Value = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            // 
            // lblOr
            // 
            this.lblOr.AutoSize = true;
            this.lblOr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOr.Location = new System.Drawing.Point(609, 257);
            this.lblOr.Name = "lblOr";
            this.lblOr.Size = new System.Drawing.Size(20, 16);
            this.lblOr.TabIndex = 51;
            this.lblOr.Text = "or";
            // 
            // btnAddBulkListToList
            // 
            this.btnAddBulkListToList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddBulkListToList.Location = new System.Drawing.Point(635, 253);
            this.btnAddBulkListToList.Name = "btnAddBulkListToList";
            this.btnAddBulkListToList.Size = new System.Drawing.Size(86, 24);
            this.btnAddBulkListToList.TabIndex = 50;
            this.btnAddBulkListToList.Text = "Add to list";
            this.btnAddBulkListToList.UseVisualStyleBackColor = true;
            this.btnAddBulkListToList.Click += new System.EventHandler(this.btnAddBulkListToList_Click);
            // 
            // lblBulkShuffleGroup5
            // 
            this.lblBulkShuffleGroup5.AutoSize = true;
            this.lblBulkShuffleGroup5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBulkShuffleGroup5.Location = new System.Drawing.Point(617, 180);
            this.lblBulkShuffleGroup5.Name = "lblBulkShuffleGroup5";
            this.lblBulkShuffleGroup5.Size = new System.Drawing.Size(163, 16);
            this.lblBulkShuffleGroup5.TabIndex = 49;
            this.lblBulkShuffleGroup5.Text = "Shuffle group 5 weight (%):";
            // 
            // numericUpDownShuffleGroup5
            // 
            this.numericUpDownShuffleGroup5.DecimalPlaces = 2;
            this.numericUpDownShuffleGroup5.Location = new System.Drawing.Point(786, 178);
            this.numericUpDownShuffleGroup5.Name = "numericUpDownShuffleGroup5";
            this.numericUpDownShuffleGroup5.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownShuffleGroup5.TabIndex = 48;
            // 
            // lblBulkShuffleGroup4
            // 
            this.lblBulkShuffleGroup4.AutoSize = true;
            this.lblBulkShuffleGroup4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBulkShuffleGroup4.Location = new System.Drawing.Point(617, 152);
            this.lblBulkShuffleGroup4.Name = "lblBulkShuffleGroup4";
            this.lblBulkShuffleGroup4.Size = new System.Drawing.Size(163, 16);
            this.lblBulkShuffleGroup4.TabIndex = 47;
            this.lblBulkShuffleGroup4.Text = "Shuffle group 4 weight (%):";
            // 
            // numericUpDownShuffleGroup4
            // 
            this.numericUpDownShuffleGroup4.DecimalPlaces = 2;
            this.numericUpDownShuffleGroup4.Location = new System.Drawing.Point(786, 150);
            this.numericUpDownShuffleGroup4.Name = "numericUpDownShuffleGroup4";
            this.numericUpDownShuffleGroup4.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownShuffleGroup4.TabIndex = 46;
            // 
            // lblBulkShuffleGroup3
            // 
            this.lblBulkShuffleGroup3.AutoSize = true;
            this.lblBulkShuffleGroup3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBulkShuffleGroup3.Location = new System.Drawing.Point(617, 124);
            this.lblBulkShuffleGroup3.Name = "lblBulkShuffleGroup3";
            this.lblBulkShuffleGroup3.Size = new System.Drawing.Size(163, 16);
            this.lblBulkShuffleGroup3.TabIndex = 45;
            this.lblBulkShuffleGroup3.Text = "Shuffle group 3 weight (%):";
            // 
            // numericUpDownShuffleGroup3
            // 
            this.numericUpDownShuffleGroup3.DecimalPlaces = 2;
            this.numericUpDownShuffleGroup3.Location = new System.Drawing.Point(786, 122);
            this.numericUpDownShuffleGroup3.Name = "numericUpDownShuffleGroup3";
            this.numericUpDownShuffleGroup3.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownShuffleGroup3.TabIndex = 44;
            // 
            // lblBulkShuffleGroup2
            // 
            this.lblBulkShuffleGroup2.AutoSize = true;
            this.lblBulkShuffleGroup2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBulkShuffleGroup2.Location = new System.Drawing.Point(617, 96);
            this.lblBulkShuffleGroup2.Name = "lblBulkShuffleGroup2";
            this.lblBulkShuffleGroup2.Size = new System.Drawing.Size(163, 16);
            this.lblBulkShuffleGroup2.TabIndex = 43;
            this.lblBulkShuffleGroup2.Text = "Shuffle group 2 weight (%):";
            // 
            // numericUpDownShuffleGroup2
            // 
            this.numericUpDownShuffleGroup2.DecimalPlaces = 2;
            this.numericUpDownShuffleGroup2.Location = new System.Drawing.Point(786, 94);
            this.numericUpDownShuffleGroup2.Name = "numericUpDownShuffleGroup2";
            this.numericUpDownShuffleGroup2.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownShuffleGroup2.TabIndex = 42;
            // 
            // lblBulkShuffleGroup1
            // 
            this.lblBulkShuffleGroup1.AutoSize = true;
            this.lblBulkShuffleGroup1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBulkShuffleGroup1.Location = new System.Drawing.Point(617, 68);
            this.lblBulkShuffleGroup1.Name = "lblBulkShuffleGroup1";
            this.lblBulkShuffleGroup1.Size = new System.Drawing.Size(163, 16);
            this.lblBulkShuffleGroup1.TabIndex = 41;
            this.lblBulkShuffleGroup1.Text = "Shuffle group 1 weight (%):";
            // 
            // numericUpDownShuffleGroup1
            // 
            this.numericUpDownShuffleGroup1.DecimalPlaces = 2;
            this.numericUpDownShuffleGroup1.Location = new System.Drawing.Point(786, 66);
            this.numericUpDownShuffleGroup1.Name = "numericUpDownShuffleGroup1";
            this.numericUpDownShuffleGroup1.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownShuffleGroup1.TabIndex = 40;
            // 
            // comboBoxBulkActivityGroup
            // 
            this.comboBoxBulkActivityGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBulkActivityGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxBulkActivityGroup.FormattingEnabled = true;
            this.comboBoxBulkActivityGroup.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxBulkActivityGroup.Location = new System.Drawing.Point(149, 36);
            this.comboBoxBulkActivityGroup.Name = "comboBoxBulkActivityGroup";
            this.comboBoxBulkActivityGroup.Size = new System.Drawing.Size(46, 24);
            this.comboBoxBulkActivityGroup.TabIndex = 39;
            // 
            // btnGenerateBulk
            // 
            this.btnGenerateBulk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnGenerateBulk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGenerateBulk.Location = new System.Drawing.Point(428, 253);
            this.btnGenerateBulk.Name = "btnGenerateBulk";
            this.btnGenerateBulk.Size = new System.Drawing.Size(174, 24);
            this.btnGenerateBulk.TabIndex = 38;
            this.btnGenerateBulk.Text = "Generate bulk activities";
            this.btnGenerateBulk.UseVisualStyleBackColor = true;
            this.btnGenerateBulk.Click += new System.EventHandler(this.btnGenerateBulk_Click);
            // 
            // lblNumberOfBulkRepeats
            // 
            this.lblNumberOfBulkRepeats.AutoSize = true;
            this.lblNumberOfBulkRepeats.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumberOfBulkRepeats.Location = new System.Drawing.Point(342, 39);
            this.lblNumberOfBulkRepeats.Name = "lblNumberOfBulkRepeats";
            this.lblNumberOfBulkRepeats.Size = new System.Drawing.Size(122, 16);
            this.lblNumberOfBulkRepeats.TabIndex = 37;
            this.lblNumberOfBulkRepeats.Text = "Number of repeats:";
            this.lblNumberOfBulkRepeats.MouseHover += new System.EventHandler(this.lblNumberOfBulkRepeats_MouseHover);
            // 
            // numericUpDownNumberOfBulkRepeats
            // 
            this.numericUpDownNumberOfBulkRepeats.Location = new System.Drawing.Point(488, 37);
            this.numericUpDownNumberOfBulkRepeats.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownNumberOfBulkRepeats.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNumberOfBulkRepeats.Name = "numericUpDownNumberOfBulkRepeats";
            this.numericUpDownNumberOfBulkRepeats.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownNumberOfBulkRepeats.TabIndex = 36;
            this.numericUpDownNumberOfBulkRepeats.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblBulkOmissionWeight
            // 
            this.lblBulkOmissionWeight.AutoSize = true;
            this.lblBulkOmissionWeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBulkOmissionWeight.Location = new System.Drawing.Point(342, 68);
            this.lblBulkOmissionWeight.Name = "lblBulkOmissionWeight";
            this.lblBulkOmissionWeight.Size = new System.Drawing.Size(131, 16);
            this.lblBulkOmissionWeight.TabIndex = 35;
            this.lblBulkOmissionWeight.Text = "Omission weight (%):";
            this.lblBulkOmissionWeight.MouseHover += new System.EventHandler(this.lblBulkOmissionWeight_MouseHover);
            // 
            // numericUpDownBulkOmissionWeight
            // 
            this.numericUpDownBulkOmissionWeight.DecimalPlaces = 2;
            this.numericUpDownBulkOmissionWeight.Location = new System.Drawing.Point(488, 66);
            this.numericUpDownBulkOmissionWeight.Name = "numericUpDownBulkOmissionWeight";
            this.numericUpDownBulkOmissionWeight.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownBulkOmissionWeight.TabIndex = 34;
            // 
            // btnBulkActivitiesClearAll
            // 
            this.btnBulkActivitiesClearAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBulkActivitiesClearAll.Location = new System.Drawing.Point(173, 253);
            this.btnBulkActivitiesClearAll.Name = "btnBulkActivitiesClearAll";
            this.btnBulkActivitiesClearAll.Size = new System.Drawing.Size(80, 24);
            this.btnBulkActivitiesClearAll.TabIndex = 32;
            this.btnBulkActivitiesClearAll.Text = "Clear all";
            this.btnBulkActivitiesClearAll.UseVisualStyleBackColor = true;
            this.btnBulkActivitiesClearAll.Click += new System.EventHandler(this.btnBulkActivitiesClearAll_Click);
            // 
            // btnBulkActivitiesDeleteSelected
            // 
            this.btnBulkActivitiesDeleteSelected.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBulkActivitiesDeleteSelected.Location = new System.Drawing.Point(18, 253);
            this.btnBulkActivitiesDeleteSelected.Name = "btnBulkActivitiesDeleteSelected";
            this.btnBulkActivitiesDeleteSelected.Size = new System.Drawing.Size(149, 24);
            this.btnBulkActivitiesDeleteSelected.TabIndex = 31;
            this.btnBulkActivitiesDeleteSelected.Text = "Delete selected";
            this.btnBulkActivitiesDeleteSelected.UseVisualStyleBackColor = true;
            this.btnBulkActivitiesDeleteSelected.Click += new System.EventHandler(this.btnBulkActivitiesDeleteSelected_Click);
            // 
            // btnAddBulkActivity
            // 
            this.btnAddBulkActivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddBulkActivity.Location = new System.Drawing.Point(201, 36);
            this.btnAddBulkActivity.Name = "btnAddBulkActivity";
            this.btnAddBulkActivity.Size = new System.Drawing.Size(52, 24);
            this.btnAddBulkActivity.TabIndex = 30;
            this.btnAddBulkActivity.Text = "Add";
            this.btnAddBulkActivity.UseVisualStyleBackColor = true;
            this.btnAddBulkActivity.Click += new System.EventHandler(this.btnAddBulkActivity_Click);
            // 
            // listViewBulkActivitiesList
            // 
            this.listViewBulkActivitiesList.BackColor = System.Drawing.Color.LightSteelBlue;
            this.listViewBulkActivitiesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewBulkActivitiesList.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listViewBulkActivitiesList.FullRowSelect = true;
            this.listViewBulkActivitiesList.GridLines = true;
            this.listViewBulkActivitiesList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewBulkActivitiesList.Location = new System.Drawing.Point(18, 66);
            this.listViewBulkActivitiesList.Name = "listViewBulkActivitiesList";
            this.listViewBulkActivitiesList.Size = new System.Drawing.Size(235, 181);
            this.listViewBulkActivitiesList.TabIndex = 29;
            this.listViewBulkActivitiesList.UseCompatibleStateImageBehavior = false;
            this.listViewBulkActivitiesList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Activities";
            this.columnHeader1.Width = 165;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Group";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 50;
            // 
            // comboBoxBulkActivityToAdd
            // 
            this.comboBoxBulkActivityToAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBulkActivityToAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxBulkActivityToAdd.FormattingEnabled = true;
            this.comboBoxBulkActivityToAdd.Location = new System.Drawing.Point(18, 36);
            this.comboBoxBulkActivityToAdd.Name = "comboBoxBulkActivityToAdd";
            this.comboBoxBulkActivityToAdd.Size = new System.Drawing.Size(125, 24);
            this.comboBoxBulkActivityToAdd.TabIndex = 3;
            this.comboBoxBulkActivityToAdd.Click += new System.EventHandler(this.comboBoxBulkActivityToAdd_Click);
            // 
            // tabPageTimeline
            // 
            this.tabPageTimeline.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageTimeline.Controls.Add(this.btnlblImportJsonToTimelineLoad);
            this.tabPageTimeline.Controls.Add(this.btnlblImportJsonToTimelineBrowse);
            this.tabPageTimeline.Controls.Add(this.lblImportJsonToTimeline);
            this.tabPageTimeline.Controls.Add(this.textBoxlblImportJsonToTimelinePath);
            this.tabPageTimeline.Controls.Add(this.lblTimelineTop);
            this.tabPageTimeline.Controls.Add(this.webControl1);
            this.tabPageTimeline.Location = new System.Drawing.Point(4, 25);
            this.tabPageTimeline.Name = "tabPageTimeline";
            this.tabPageTimeline.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTimeline.Size = new System.Drawing.Size(1089, 620);
            this.tabPageTimeline.TabIndex = 1;
            this.tabPageTimeline.Text = "Timeline";
            // 
            // btnlblImportJsonToTimelineLoad
            // 
            this.btnlblImportJsonToTimelineLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnlblImportJsonToTimelineLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnlblImportJsonToTimelineLoad.Location = new System.Drawing.Point(988, 20);
            this.btnlblImportJsonToTimelineLoad.Name = "btnlblImportJsonToTimelineLoad";
            this.btnlblImportJsonToTimelineLoad.Size = new System.Drawing.Size(70, 24);
            this.btnlblImportJsonToTimelineLoad.TabIndex = 31;
            this.btnlblImportJsonToTimelineLoad.Text = "Load";
            this.btnlblImportJsonToTimelineLoad.UseVisualStyleBackColor = true;
            this.btnlblImportJsonToTimelineLoad.Click += new System.EventHandler(this.btnlblImportJsonToTimelineLoad_Click);
            // 
            // btnlblImportJsonToTimelineBrowse
            // 
            this.btnlblImportJsonToTimelineBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnlblImportJsonToTimelineBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnlblImportJsonToTimelineBrowse.Location = new System.Drawing.Point(957, 20);
            this.btnlblImportJsonToTimelineBrowse.Name = "btnlblImportJsonToTimelineBrowse";
            this.btnlblImportJsonToTimelineBrowse.Size = new System.Drawing.Size(25, 24);
            this.btnlblImportJsonToTimelineBrowse.TabIndex = 30;
            this.btnlblImportJsonToTimelineBrowse.Text = "...";
            this.btnlblImportJsonToTimelineBrowse.UseVisualStyleBackColor = true;
            this.btnlblImportJsonToTimelineBrowse.Click += new System.EventHandler(this.btnlblImportJsonToTimelineBrowse_Click);
            // 
            // lblImportJsonToTimeline
            // 
            this.lblImportJsonToTimeline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImportJsonToTimeline.AutoSize = true;
            this.lblImportJsonToTimeline.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblImportJsonToTimeline.Location = new System.Drawing.Point(586, 25);
            this.lblImportJsonToTimeline.Name = "lblImportJsonToTimeline";
            this.lblImportJsonToTimeline.Size = new System.Drawing.Size(164, 16);
            this.lblImportJsonToTimeline.TabIndex = 29;
            this.lblImportJsonToTimeline.Text = "Load JSON file to timeline:";
            // 
            // textBoxlblImportJsonToTimelinePath
            // 
            this.textBoxlblImportJsonToTimelinePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxlblImportJsonToTimelinePath.Location = new System.Drawing.Point(751, 22);
            this.textBoxlblImportJsonToTimelinePath.Name = "textBoxlblImportJsonToTimelinePath";
            this.textBoxlblImportJsonToTimelinePath.ReadOnly = true;
            this.textBoxlblImportJsonToTimelinePath.Size = new System.Drawing.Size(199, 22);
            this.textBoxlblImportJsonToTimelinePath.TabIndex = 28;
            // 
            // lblTimelineTop
            // 
            this.lblTimelineTop.AutoSize = true;
            this.lblTimelineTop.Location = new System.Drawing.Point(25, 24);
            this.lblTimelineTop.Name = "lblTimelineTop";
            this.lblTimelineTop.Size = new System.Drawing.Size(218, 16);
            this.lblTimelineTop.TabIndex = 1;
            this.lblTimelineTop.Text = "No activity has been generated yet.";
            // 
            // webControl1
            // 
            this.webControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webControl1.Location = new System.Drawing.Point(3, 3);
            this.webControl1.Size = new System.Drawing.Size(1083, 614);
            this.webControl1.Source = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webControl1.TabIndex = 0;
            this.webControl1.Visible = false;
            // 
            // tabPageAddActivitiesObservations
            // 
            this.tabPageAddActivitiesObservations.AutoScroll = true;
            this.tabPageAddActivitiesObservations.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAddActivitiesObservations.Controls.Add(this.groupBoxDefaultValuesAndFiles);
            this.tabPageAddActivitiesObservations.Controls.Add(this.groupBoxAddRemoveObservations);
            this.tabPageAddActivitiesObservations.Controls.Add(this.groupBoxAddRemoveActivity);
            this.tabPageAddActivitiesObservations.Location = new System.Drawing.Point(4, 25);
            this.tabPageAddActivitiesObservations.Name = "tabPageAddActivitiesObservations";
            this.tabPageAddActivitiesObservations.Size = new System.Drawing.Size(1089, 620);
            this.tabPageAddActivitiesObservations.TabIndex = 3;
            this.tabPageAddActivitiesObservations.Text = "Add / Remove";
            // 
            // groupBoxDefaultValuesAndFiles
            // 
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.radioButtonLoadEmptyDB);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.radioButtonDBDiscardChanges);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.radioButtonRestoreInitialDatabase);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.radioButtonMakeDBValuesDefault);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.button1);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.lblSelectDBImportFile);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.textBoxImportDBFileName);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.radioButtonImportDB);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.btnSubmitDBFileAction);
            this.groupBoxDefaultValuesAndFiles.Controls.Add(this.radioButtonExportDB);
            this.groupBoxDefaultValuesAndFiles.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxDefaultValuesAndFiles.Location = new System.Drawing.Point(752, 25);
            this.groupBoxDefaultValuesAndFiles.Name = "groupBoxDefaultValuesAndFiles";
            this.groupBoxDefaultValuesAndFiles.Size = new System.Drawing.Size(314, 403);
            this.groupBoxDefaultValuesAndFiles.TabIndex = 14;
            this.groupBoxDefaultValuesAndFiles.TabStop = false;
            this.groupBoxDefaultValuesAndFiles.Text = "Default values and files";
            // 
            // radioButtonLoadEmptyDB
            // 
            this.radioButtonLoadEmptyDB.AutoSize = true;
            this.radioButtonLoadEmptyDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonLoadEmptyDB.Location = new System.Drawing.Point(6, 215);
            this.radioButtonLoadEmptyDB.Name = "radioButtonLoadEmptyDB";
            this.radioButtonLoadEmptyDB.Size = new System.Drawing.Size(158, 20);
            this.radioButtonLoadEmptyDB.TabIndex = 31;
            this.radioButtonLoadEmptyDB.Text = "Load empty database";
            this.radioButtonLoadEmptyDB.UseVisualStyleBackColor = true;
            // 
            // radioButtonDBDiscardChanges
            // 
            this.radioButtonDBDiscardChanges.AutoSize = true;
            this.radioButtonDBDiscardChanges.Checked = true;
            this.radioButtonDBDiscardChanges.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonDBDiscardChanges.Location = new System.Drawing.Point(6, 33);
            this.radioButtonDBDiscardChanges.Name = "radioButtonDBDiscardChanges";
            this.radioButtonDBDiscardChanges.Size = new System.Drawing.Size(238, 20);
            this.radioButtonDBDiscardChanges.TabIndex = 30;
            this.radioButtonDBDiscardChanges.TabStop = true;
            this.radioButtonDBDiscardChanges.Text = "Discard changes of current session.";
            this.radioButtonDBDiscardChanges.UseVisualStyleBackColor = true;
            // 
            // radioButtonRestoreInitialDatabase
            // 
            this.radioButtonRestoreInitialDatabase.AutoSize = true;
            this.radioButtonRestoreInitialDatabase.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonRestoreInitialDatabase.Location = new System.Drawing.Point(6, 316);
            this.radioButtonRestoreInitialDatabase.Name = "radioButtonRestoreInitialDatabase";
            this.radioButtonRestoreInitialDatabase.Size = new System.Drawing.Size(171, 20);
            this.radioButtonRestoreInitialDatabase.TabIndex = 29;
            this.radioButtonRestoreInitialDatabase.Text = "Restore initial database.";
            this.radioButtonRestoreInitialDatabase.UseVisualStyleBackColor = true;
            // 
            // radioButtonMakeDBValuesDefault
            // 
            this.radioButtonMakeDBValuesDefault.AutoSize = true;
            this.radioButtonMakeDBValuesDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonMakeDBValuesDefault.Location = new System.Drawing.Point(6, 266);
            this.radioButtonMakeDBValuesDefault.Name = "radioButtonMakeDBValuesDefault";
            this.radioButtonMakeDBValuesDefault.Size = new System.Drawing.Size(253, 20);
            this.radioButtonMakeDBValuesDefault.TabIndex = 28;
            this.radioButtonMakeDBValuesDefault.Text = "Make current database values default.";
            this.radioButtonMakeDBValuesDefault.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Location = new System.Drawing.Point(283, 156);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 24);
            this.button1.TabIndex = 27;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.button1_Enter);
            // 
            // lblSelectDBImportFile
            // 
            this.lblSelectDBImportFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSelectDBImportFile.AutoSize = true;
            this.lblSelectDBImportFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelectDBImportFile.Location = new System.Drawing.Point(8, 161);
            this.lblSelectDBImportFile.Name = "lblSelectDBImportFile";
            this.lblSelectDBImportFile.Size = new System.Drawing.Size(69, 16);
            this.lblSelectDBImportFile.TabIndex = 26;
            this.lblSelectDBImportFile.Text = "Select file:";
            // 
            // textBoxImportDBFileName
            // 
            this.textBoxImportDBFileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxImportDBFileName.Location = new System.Drawing.Point(83, 158);
            this.textBoxImportDBFileName.Name = "textBoxImportDBFileName";
            this.textBoxImportDBFileName.ReadOnly = true;
            this.textBoxImportDBFileName.Size = new System.Drawing.Size(199, 22);
            this.textBoxImportDBFileName.TabIndex = 25;
            this.textBoxImportDBFileName.Enter += new System.EventHandler(this.textBoxImportDBFileName_Enter);
            // 
            // radioButtonImportDB
            // 
            this.radioButtonImportDB.AutoSize = true;
            this.radioButtonImportDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonImportDB.Location = new System.Drawing.Point(6, 129);
            this.radioButtonImportDB.Name = "radioButtonImportDB";
            this.radioButtonImportDB.Size = new System.Drawing.Size(176, 20);
            this.radioButtonImportDB.TabIndex = 24;
            this.radioButtonImportDB.Text = "Import database from file:";
            this.radioButtonImportDB.UseVisualStyleBackColor = true;
            // 
            // btnSubmitDBFileAction
            // 
            this.btnSubmitDBFileAction.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSubmitDBFileAction.Location = new System.Drawing.Point(130, 364);
            this.btnSubmitDBFileAction.Name = "btnSubmitDBFileAction";
            this.btnSubmitDBFileAction.Size = new System.Drawing.Size(64, 29);
            this.btnSubmitDBFileAction.TabIndex = 23;
            this.btnSubmitDBFileAction.Text = "Submit";
            this.btnSubmitDBFileAction.UseVisualStyleBackColor = true;
            this.btnSubmitDBFileAction.Click += new System.EventHandler(this.btnSubmitDBFileAction_Click);
            // 
            // radioButtonExportDB
            // 
            this.radioButtonExportDB.AutoSize = true;
            this.radioButtonExportDB.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.radioButtonExportDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonExportDB.Location = new System.Drawing.Point(6, 80);
            this.radioButtonExportDB.Name = "radioButtonExportDB";
            this.radioButtonExportDB.Size = new System.Drawing.Size(205, 20);
            this.radioButtonExportDB.TabIndex = 0;
            this.radioButtonExportDB.Text = "Export current database to file.";
            this.radioButtonExportDB.UseVisualStyleBackColor = true;
            // 
            // groupBoxAddRemoveObservations
            // 
            this.groupBoxAddRemoveObservations.Controls.Add(this.groupBoxRemoveObservation);
            this.groupBoxAddRemoveObservations.Controls.Add(this.groupBoxAddObservation);
            this.groupBoxAddRemoveObservations.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxAddRemoveObservations.Location = new System.Drawing.Point(18, 362);
            this.groupBoxAddRemoveObservations.Name = "groupBoxAddRemoveObservations";
            this.groupBoxAddRemoveObservations.Size = new System.Drawing.Size(718, 281);
            this.groupBoxAddRemoveObservations.TabIndex = 1;
            this.groupBoxAddRemoveObservations.TabStop = false;
            this.groupBoxAddRemoveObservations.Text = "Observations";
            // 
            // groupBoxRemoveObservation
            // 
            this.groupBoxRemoveObservation.Controls.Add(this.comboBoxRemoveObservationCategory);
            this.groupBoxRemoveObservation.Controls.Add(this.lblRemoveObservationCategory);
            this.groupBoxRemoveObservation.Controls.Add(this.btnRemoveObservation);
            this.groupBoxRemoveObservation.Controls.Add(this.comboBoxRemoveObservation);
            this.groupBoxRemoveObservation.Controls.Add(this.lblSelectObservationToRemove);
            this.groupBoxRemoveObservation.Location = new System.Drawing.Point(374, 21);
            this.groupBoxRemoveObservation.Name = "groupBoxRemoveObservation";
            this.groupBoxRemoveObservation.Size = new System.Drawing.Size(327, 243);
            this.groupBoxRemoveObservation.TabIndex = 1;
            this.groupBoxRemoveObservation.TabStop = false;
            this.groupBoxRemoveObservation.Text = "Remove observation";
            // 
            // comboBoxRemoveObservationCategory
            // 
            this.comboBoxRemoveObservationCategory.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxRemoveObservationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemoveObservationCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxRemoveObservationCategory.FormattingEnabled = true;
            this.comboBoxRemoveObservationCategory.Items.AddRange(new object[] {
            "object",
            "location",
            "action",
            "posture"});
            this.comboBoxRemoveObservationCategory.Location = new System.Drawing.Point(225, 49);
            this.comboBoxRemoveObservationCategory.Name = "comboBoxRemoveObservationCategory";
            this.comboBoxRemoveObservationCategory.Size = new System.Drawing.Size(73, 24);
            this.comboBoxRemoveObservationCategory.TabIndex = 36;
            this.comboBoxRemoveObservationCategory.SelectedIndexChanged += new System.EventHandler(this.comboBoxRemoveObservationCategory_SelectedIndexChanged);
            // 
            // lblRemoveObservationCategory
            // 
            this.lblRemoveObservationCategory.AutoSize = true;
            this.lblRemoveObservationCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemoveObservationCategory.Location = new System.Drawing.Point(30, 52);
            this.lblRemoveObservationCategory.Name = "lblRemoveObservationCategory";
            this.lblRemoveObservationCategory.Size = new System.Drawing.Size(179, 16);
            this.lblRemoveObservationCategory.TabIndex = 35;
            this.lblRemoveObservationCategory.Text = "Select observation category:";
            // 
            // btnRemoveObservation
            // 
            this.btnRemoveObservation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRemoveObservation.Location = new System.Drawing.Point(125, 210);
            this.btnRemoveObservation.Name = "btnRemoveObservation";
            this.btnRemoveObservation.Size = new System.Drawing.Size(72, 27);
            this.btnRemoveObservation.TabIndex = 32;
            this.btnRemoveObservation.Text = "Remove";
            this.btnRemoveObservation.UseVisualStyleBackColor = true;
            this.btnRemoveObservation.Click += new System.EventHandler(this.btnRemoveObservation_Click);
            // 
            // comboBoxRemoveObservation
            // 
            this.comboBoxRemoveObservation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemoveObservation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxRemoveObservation.FormattingEnabled = true;
            this.comboBoxRemoveObservation.Location = new System.Drawing.Point(76, 117);
            this.comboBoxRemoveObservation.Name = "comboBoxRemoveObservation";
            this.comboBoxRemoveObservation.Size = new System.Drawing.Size(163, 24);
            this.comboBoxRemoveObservation.TabIndex = 34;
            // 
            // lblSelectObservationToRemove
            // 
            this.lblSelectObservationToRemove.AutoSize = true;
            this.lblSelectObservationToRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelectObservationToRemove.Location = new System.Drawing.Point(54, 93);
            this.lblSelectObservationToRemove.Name = "lblSelectObservationToRemove";
            this.lblSelectObservationToRemove.Size = new System.Drawing.Size(204, 16);
            this.lblSelectObservationToRemove.TabIndex = 33;
            this.lblSelectObservationToRemove.Text = "Select an observation to remove:";
            // 
            // groupBoxAddObservation
            // 
            this.groupBoxAddObservation.Controls.Add(this.btnAddNewObservation);
            this.groupBoxAddObservation.Controls.Add(this.comboBoxNewObservationCategory);
            this.groupBoxAddObservation.Controls.Add(this.lblNewObservationSelectCategory);
            this.groupBoxAddObservation.Controls.Add(this.lblNewObservationMaxDuration);
            this.groupBoxAddObservation.Controls.Add(this.lblNewObservationMinDuration);
            this.groupBoxAddObservation.Controls.Add(this.numericUpDownNewObservationMaxTime);
            this.groupBoxAddObservation.Controls.Add(this.numericUpDownNewObservationMinTime);
            this.groupBoxAddObservation.Controls.Add(this.textBoxNewObservationName);
            this.groupBoxAddObservation.Controls.Add(this.lblNewObservationName);
            this.groupBoxAddObservation.Location = new System.Drawing.Point(18, 21);
            this.groupBoxAddObservation.Name = "groupBoxAddObservation";
            this.groupBoxAddObservation.Size = new System.Drawing.Size(327, 243);
            this.groupBoxAddObservation.TabIndex = 0;
            this.groupBoxAddObservation.TabStop = false;
            this.groupBoxAddObservation.Text = "Add observation";
            // 
            // btnAddNewObservation
            // 
            this.btnAddNewObservation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddNewObservation.Location = new System.Drawing.Point(131, 210);
            this.btnAddNewObservation.Name = "btnAddNewObservation";
            this.btnAddNewObservation.Size = new System.Drawing.Size(72, 27);
            this.btnAddNewObservation.TabIndex = 33;
            this.btnAddNewObservation.Text = "Add";
            this.btnAddNewObservation.UseVisualStyleBackColor = true;
            this.btnAddNewObservation.Click += new System.EventHandler(this.btnAddNewObservation_Click);
            // 
            // comboBoxNewObservationCategory
            // 
            this.comboBoxNewObservationCategory.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxNewObservationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNewObservationCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxNewObservationCategory.FormattingEnabled = true;
            this.comboBoxNewObservationCategory.Items.AddRange(new object[] {
            "object",
            "location",
            "action",
            "posture"});
            this.comboBoxNewObservationCategory.Location = new System.Drawing.Point(219, 158);
            this.comboBoxNewObservationCategory.Name = "comboBoxNewObservationCategory";
            this.comboBoxNewObservationCategory.Size = new System.Drawing.Size(73, 24);
            this.comboBoxNewObservationCategory.TabIndex = 32;
            // 
            // lblNewObservationSelectCategory
            // 
            this.lblNewObservationSelectCategory.AutoSize = true;
            this.lblNewObservationSelectCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNewObservationSelectCategory.Location = new System.Drawing.Point(24, 161);
            this.lblNewObservationSelectCategory.Name = "lblNewObservationSelectCategory";
            this.lblNewObservationSelectCategory.Size = new System.Drawing.Size(179, 16);
            this.lblNewObservationSelectCategory.TabIndex = 31;
            this.lblNewObservationSelectCategory.Text = "Select observation category:";
            // 
            // lblNewObservationMaxDuration
            // 
            this.lblNewObservationMaxDuration.AutoSize = true;
            this.lblNewObservationMaxDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNewObservationMaxDuration.Location = new System.Drawing.Point(22, 125);
            this.lblNewObservationMaxDuration.Name = "lblNewObservationMaxDuration";
            this.lblNewObservationMaxDuration.Size = new System.Drawing.Size(211, 16);
            this.lblNewObservationMaxDuration.TabIndex = 30;
            this.lblNewObservationMaxDuration.Text = "Maximum observation duration (s):";
            // 
            // lblNewObservationMinDuration
            // 
            this.lblNewObservationMinDuration.AutoSize = true;
            this.lblNewObservationMinDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNewObservationMinDuration.Location = new System.Drawing.Point(22, 91);
            this.lblNewObservationMinDuration.Name = "lblNewObservationMinDuration";
            this.lblNewObservationMinDuration.Size = new System.Drawing.Size(207, 16);
            this.lblNewObservationMinDuration.TabIndex = 29;
            this.lblNewObservationMinDuration.Text = "Minimum observation duration (s):";
            // 
            // numericUpDownNewObservationMaxTime
            // 
            this.numericUpDownNewObservationMaxTime.Location = new System.Drawing.Point(235, 122);
            this.numericUpDownNewObservationMaxTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownNewObservationMaxTime.Name = "numericUpDownNewObservationMaxTime";
            this.numericUpDownNewObservationMaxTime.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownNewObservationMaxTime.TabIndex = 28;
            this.numericUpDownNewObservationMaxTime.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numericUpDownNewObservationMinTime
            // 
            this.numericUpDownNewObservationMinTime.Location = new System.Drawing.Point(235, 89);
            this.numericUpDownNewObservationMinTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownNewObservationMinTime.Name = "numericUpDownNewObservationMinTime";
            this.numericUpDownNewObservationMinTime.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownNewObservationMinTime.TabIndex = 27;
            // 
            // textBoxNewObservationName
            // 
            this.textBoxNewObservationName.Location = new System.Drawing.Point(177, 46);
            this.textBoxNewObservationName.Name = "textBoxNewObservationName";
            this.textBoxNewObservationName.Size = new System.Drawing.Size(128, 22);
            this.textBoxNewObservationName.TabIndex = 26;
            this.textBoxNewObservationName.TextChanged += new System.EventHandler(this.textBoxNewObservationName_TextChanged);
            // 
            // lblNewObservationName
            // 
            this.lblNewObservationName.AutoSize = true;
            this.lblNewObservationName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNewObservationName.Location = new System.Drawing.Point(22, 49);
            this.lblNewObservationName.Name = "lblNewObservationName";
            this.lblNewObservationName.Size = new System.Drawing.Size(149, 16);
            this.lblNewObservationName.TabIndex = 25;
            this.lblNewObservationName.Text = "New observation name:";
            // 
            // groupBoxAddRemoveActivity
            // 
            this.groupBoxAddRemoveActivity.Controls.Add(this.groupBoxRemoveActivity);
            this.groupBoxAddRemoveActivity.Controls.Add(this.groupBoxAddActivity);
            this.groupBoxAddRemoveActivity.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxAddRemoveActivity.Location = new System.Drawing.Point(18, 25);
            this.groupBoxAddRemoveActivity.Name = "groupBoxAddRemoveActivity";
            this.groupBoxAddRemoveActivity.Size = new System.Drawing.Size(718, 319);
            this.groupBoxAddRemoveActivity.TabIndex = 0;
            this.groupBoxAddRemoveActivity.TabStop = false;
            this.groupBoxAddRemoveActivity.Text = "Activities";
            // 
            // groupBoxRemoveActivity
            // 
            this.groupBoxRemoveActivity.Controls.Add(this.btnRemoveActivity);
            this.groupBoxRemoveActivity.Controls.Add(this.comboBoxRemoveActivity);
            this.groupBoxRemoveActivity.Controls.Add(this.lblSelectActivityToRemove);
            this.groupBoxRemoveActivity.Location = new System.Drawing.Point(374, 22);
            this.groupBoxRemoveActivity.Name = "groupBoxRemoveActivity";
            this.groupBoxRemoveActivity.Size = new System.Drawing.Size(328, 274);
            this.groupBoxRemoveActivity.TabIndex = 1;
            this.groupBoxRemoveActivity.TabStop = false;
            this.groupBoxRemoveActivity.Text = "Remove activity";
            // 
            // btnRemoveActivity
            // 
            this.btnRemoveActivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRemoveActivity.Location = new System.Drawing.Point(127, 238);
            this.btnRemoveActivity.Name = "btnRemoveActivity";
            this.btnRemoveActivity.Size = new System.Drawing.Size(72, 27);
            this.btnRemoveActivity.TabIndex = 30;
            this.btnRemoveActivity.Text = "Remove";
            this.btnRemoveActivity.UseVisualStyleBackColor = true;
            this.btnRemoveActivity.Click += new System.EventHandler(this.btnRemoveActivity_Click);
            // 
            // comboBoxRemoveActivity
            // 
            this.comboBoxRemoveActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemoveActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxRemoveActivity.FormattingEnabled = true;
            this.comboBoxRemoveActivity.Location = new System.Drawing.Point(76, 120);
            this.comboBoxRemoveActivity.Name = "comboBoxRemoveActivity";
            this.comboBoxRemoveActivity.Size = new System.Drawing.Size(163, 24);
            this.comboBoxRemoveActivity.TabIndex = 31;
            this.comboBoxRemoveActivity.Click += new System.EventHandler(this.comboBoxRemoveActivity_Click);
            // 
            // lblSelectActivityToRemove
            // 
            this.lblSelectActivityToRemove.AutoSize = true;
            this.lblSelectActivityToRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelectActivityToRemove.Location = new System.Drawing.Point(73, 96);
            this.lblSelectActivityToRemove.Name = "lblSelectActivityToRemove";
            this.lblSelectActivityToRemove.Size = new System.Drawing.Size(174, 16);
            this.lblSelectActivityToRemove.TabIndex = 30;
            this.lblSelectActivityToRemove.Text = "Select an activity to remove:";
            // 
            // groupBoxAddActivity
            // 
            this.groupBoxAddActivity.Controls.Add(this.radioButtonNewActivityEmpty);
            this.groupBoxAddActivity.Controls.Add(this.radioButtonNewActivityInheritValues);
            this.groupBoxAddActivity.Controls.Add(this.comboBoxNewActivityInheritFrom);
            this.groupBoxAddActivity.Controls.Add(this.btnAddNewActivity);
            this.groupBoxAddActivity.Controls.Add(this.lblNewActivityMaxSubactivities);
            this.groupBoxAddActivity.Controls.Add(this.numericUpDownNewActivityMaxSubactivities);
            this.groupBoxAddActivity.Controls.Add(this.lblNewActivityMaxTime);
            this.groupBoxAddActivity.Controls.Add(this.lblNewActivityMinTime);
            this.groupBoxAddActivity.Controls.Add(this.numericUpDownNewActivityMaxTime);
            this.groupBoxAddActivity.Controls.Add(this.numericUpDownNewActivityMinTime);
            this.groupBoxAddActivity.Controls.Add(this.textBoxNewActivityName);
            this.groupBoxAddActivity.Controls.Add(this.lblNewActivityName);
            this.groupBoxAddActivity.Location = new System.Drawing.Point(18, 21);
            this.groupBoxAddActivity.Name = "groupBoxAddActivity";
            this.groupBoxAddActivity.Size = new System.Drawing.Size(328, 275);
            this.groupBoxAddActivity.TabIndex = 0;
            this.groupBoxAddActivity.TabStop = false;
            this.groupBoxAddActivity.Text = "Add activity";
            // 
            // radioButtonNewActivityEmpty
            // 
            this.radioButtonNewActivityEmpty.AutoSize = true;
            this.radioButtonNewActivityEmpty.Checked = true;
            this.radioButtonNewActivityEmpty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonNewActivityEmpty.Location = new System.Drawing.Point(39, 59);
            this.radioButtonNewActivityEmpty.Name = "radioButtonNewActivityEmpty";
            this.radioButtonNewActivityEmpty.Size = new System.Drawing.Size(108, 20);
            this.radioButtonNewActivityEmpty.TabIndex = 31;
            this.radioButtonNewActivityEmpty.TabStop = true;
            this.radioButtonNewActivityEmpty.Text = "Empty activity";
            this.radioButtonNewActivityEmpty.UseVisualStyleBackColor = true;
            // 
            // radioButtonNewActivityInheritValues
            // 
            this.radioButtonNewActivityInheritValues.AutoSize = true;
            this.radioButtonNewActivityInheritValues.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonNewActivityInheritValues.Location = new System.Drawing.Point(39, 85);
            this.radioButtonNewActivityInheritValues.Name = "radioButtonNewActivityInheritValues";
            this.radioButtonNewActivityInheritValues.Size = new System.Drawing.Size(136, 20);
            this.radioButtonNewActivityInheritValues.TabIndex = 30;
            this.radioButtonNewActivityInheritValues.TabStop = true;
            this.radioButtonNewActivityInheritValues.Text = "Inherit values from:";
            this.radioButtonNewActivityInheritValues.UseVisualStyleBackColor = true;
            // 
            // comboBoxNewActivityInheritFrom
            // 
            this.comboBoxNewActivityInheritFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNewActivityInheritFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxNewActivityInheritFrom.FormattingEnabled = true;
            this.comboBoxNewActivityInheritFrom.Location = new System.Drawing.Point(181, 81);
            this.comboBoxNewActivityInheritFrom.Name = "comboBoxNewActivityInheritFrom";
            this.comboBoxNewActivityInheritFrom.Size = new System.Drawing.Size(115, 24);
            this.comboBoxNewActivityInheritFrom.TabIndex = 29;
            this.comboBoxNewActivityInheritFrom.Click += new System.EventHandler(this.comboBoxNewActivityInheritFrom_Click);
            this.comboBoxNewActivityInheritFrom.Enter += new System.EventHandler(this.comboBoxNewActivityInheritFrom_Enter);
            // 
            // btnAddNewActivity
            // 
            this.btnAddNewActivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddNewActivity.Location = new System.Drawing.Point(131, 239);
            this.btnAddNewActivity.Name = "btnAddNewActivity";
            this.btnAddNewActivity.Size = new System.Drawing.Size(72, 27);
            this.btnAddNewActivity.TabIndex = 27;
            this.btnAddNewActivity.Text = "Add";
            this.btnAddNewActivity.UseVisualStyleBackColor = true;
            this.btnAddNewActivity.Click += new System.EventHandler(this.btnAddNewActivity_Click);
            // 
            // lblNewActivityMaxSubactivities
            // 
            this.lblNewActivityMaxSubactivities.AutoSize = true;
            this.lblNewActivityMaxSubactivities.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNewActivityMaxSubactivities.Location = new System.Drawing.Point(20, 192);
            this.lblNewActivityMaxSubactivities.Name = "lblNewActivityMaxSubactivities";
            this.lblNewActivityMaxSubactivities.Size = new System.Drawing.Size(145, 16);
            this.lblNewActivityMaxSubactivities.TabIndex = 26;
            this.lblNewActivityMaxSubactivities.Text = "Maximum subactivities:";
            // 
            // numericUpDownNewActivityMaxSubactivities
            // 
            this.numericUpDownNewActivityMaxSubactivities.Location = new System.Drawing.Point(220, 189);
            this.numericUpDownNewActivityMaxSubactivities.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownNewActivityMaxSubactivities.Name = "numericUpDownNewActivityMaxSubactivities";
            this.numericUpDownNewActivityMaxSubactivities.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownNewActivityMaxSubactivities.TabIndex = 25;
            // 
            // lblNewActivityMaxTime
            // 
            this.lblNewActivityMaxTime.AutoSize = true;
            this.lblNewActivityMaxTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNewActivityMaxTime.Location = new System.Drawing.Point(20, 159);
            this.lblNewActivityMaxTime.Name = "lblNewActivityMaxTime";
            this.lblNewActivityMaxTime.Size = new System.Drawing.Size(181, 16);
            this.lblNewActivityMaxTime.TabIndex = 24;
            this.lblNewActivityMaxTime.Text = "Maximum activity duration (s):";
            // 
            // lblNewActivityMinTime
            // 
            this.lblNewActivityMinTime.AutoSize = true;
            this.lblNewActivityMinTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNewActivityMinTime.Location = new System.Drawing.Point(20, 125);
            this.lblNewActivityMinTime.Name = "lblNewActivityMinTime";
            this.lblNewActivityMinTime.Size = new System.Drawing.Size(177, 16);
            this.lblNewActivityMinTime.TabIndex = 23;
            this.lblNewActivityMinTime.Text = "Minimum activity duration (s):";
            // 
            // numericUpDownNewActivityMaxTime
            // 
            this.numericUpDownNewActivityMaxTime.Location = new System.Drawing.Point(220, 156);
            this.numericUpDownNewActivityMaxTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownNewActivityMaxTime.Name = "numericUpDownNewActivityMaxTime";
            this.numericUpDownNewActivityMaxTime.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownNewActivityMaxTime.TabIndex = 22;
            this.numericUpDownNewActivityMaxTime.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // numericUpDownNewActivityMinTime
            // 
            this.numericUpDownNewActivityMinTime.Location = new System.Drawing.Point(220, 123);
            this.numericUpDownNewActivityMinTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownNewActivityMinTime.Name = "numericUpDownNewActivityMinTime";
            this.numericUpDownNewActivityMinTime.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownNewActivityMinTime.TabIndex = 20;
            this.numericUpDownNewActivityMinTime.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // textBoxNewActivityName
            // 
            this.textBoxNewActivityName.Location = new System.Drawing.Point(145, 30);
            this.textBoxNewActivityName.Name = "textBoxNewActivityName";
            this.textBoxNewActivityName.Size = new System.Drawing.Size(158, 22);
            this.textBoxNewActivityName.TabIndex = 1;
            this.textBoxNewActivityName.TextChanged += new System.EventHandler(this.textBoxNewActivityName_TextChanged);
            // 
            // lblNewActivityName
            // 
            this.lblNewActivityName.AutoSize = true;
            this.lblNewActivityName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNewActivityName.Location = new System.Drawing.Point(20, 33);
            this.lblNewActivityName.Name = "lblNewActivityName";
            this.lblNewActivityName.Size = new System.Drawing.Size(119, 16);
            this.lblNewActivityName.TabIndex = 0;
            this.lblNewActivityName.Text = "New activity name:";
            // 
            // tabPageDBValues
            // 
            this.tabPageDBValues.AutoScroll = true;
            this.tabPageDBValues.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDBValues.Controls.Add(this.groupBoxSelectActivity);
            this.tabPageDBValues.Controls.Add(this.groupBoxActivityDuration);
            this.tabPageDBValues.Controls.Add(this.groupBoxSubactivities);
            this.tabPageDBValues.Controls.Add(this.groupBoxNoises);
            this.tabPageDBValues.Controls.Add(this.groupBoxImportants);
            this.tabPageDBValues.Controls.Add(this.groupBoxStatistics);
            this.tabPageDBValues.Location = new System.Drawing.Point(4, 25);
            this.tabPageDBValues.Name = "tabPageDBValues";
            this.tabPageDBValues.Size = new System.Drawing.Size(1089, 620);
            this.tabPageDBValues.TabIndex = 2;
            this.tabPageDBValues.Text = "Database values";
            // 
            // groupBoxSelectActivity
            // 
            this.groupBoxSelectActivity.Controls.Add(this.btnRefreshActivityValues);
            this.groupBoxSelectActivity.Controls.Add(this.lblActivityToEdit);
            this.groupBoxSelectActivity.Controls.Add(this.comboBoxChooseActivityToEdit);
            this.groupBoxSelectActivity.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxSelectActivity.Location = new System.Drawing.Point(16, 25);
            this.groupBoxSelectActivity.Name = "groupBoxSelectActivity";
            this.groupBoxSelectActivity.Size = new System.Drawing.Size(381, 145);
            this.groupBoxSelectActivity.TabIndex = 15;
            this.groupBoxSelectActivity.TabStop = false;
            this.groupBoxSelectActivity.Text = "Select an activity";
            // 
            // btnRefreshActivityValues
            // 
            this.btnRefreshActivityValues.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefreshActivityValues.Location = new System.Drawing.Point(134, 101);
            this.btnRefreshActivityValues.Name = "btnRefreshActivityValues";
            this.btnRefreshActivityValues.Size = new System.Drawing.Size(117, 24);
            this.btnRefreshActivityValues.TabIndex = 4;
            this.btnRefreshActivityValues.Text = "Refresh values";
            this.btnRefreshActivityValues.UseVisualStyleBackColor = true;
            this.btnRefreshActivityValues.Click += new System.EventHandler(this.btnRefreshActivityValues_Click);
            // 
            // lblActivityToEdit
            // 
            this.lblActivityToEdit.AutoSize = true;
            this.lblActivityToEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblActivityToEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblActivityToEdit.Location = new System.Drawing.Point(24, 56);
            this.lblActivityToEdit.Name = "lblActivityToEdit";
            this.lblActivityToEdit.Size = new System.Drawing.Size(97, 16);
            this.lblActivityToEdit.TabIndex = 2;
            this.lblActivityToEdit.Text = "Activity to view:";
            // 
            // comboBoxChooseActivityToEdit
            // 
            this.comboBoxChooseActivityToEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChooseActivityToEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxChooseActivityToEdit.FormattingEnabled = true;
            this.comboBoxChooseActivityToEdit.Location = new System.Drawing.Point(127, 53);
            this.comboBoxChooseActivityToEdit.Name = "comboBoxChooseActivityToEdit";
            this.comboBoxChooseActivityToEdit.Size = new System.Drawing.Size(216, 24);
            this.comboBoxChooseActivityToEdit.TabIndex = 3;
            this.comboBoxChooseActivityToEdit.SelectedIndexChanged += new System.EventHandler(this.comboBoxChooseActivityToEdit_SelectedIndexChanged);
            this.comboBoxChooseActivityToEdit.Click += new System.EventHandler(this.comboBoxChooseActivityToEdit_Click);
            // 
            // groupBoxActivityDuration
            // 
            this.groupBoxActivityDuration.Controls.Add(this.lblCurrentMaxActivityDurationText);
            this.groupBoxActivityDuration.Controls.Add(this.lblCurrentMinActivityDurationText);
            this.groupBoxActivityDuration.Controls.Add(this.btnSubmitNewActivityDuration);
            this.groupBoxActivityDuration.Controls.Add(this.lblCurrentMaxActivityDurationValue);
            this.groupBoxActivityDuration.Controls.Add(this.lblCurrentMinActivityDurationValue);
            this.groupBoxActivityDuration.Controls.Add(this.numericUpDownSetNewMaxActivityDuration);
            this.groupBoxActivityDuration.Controls.Add(this.radioButtonNewMaxActivityDuration);
            this.groupBoxActivityDuration.Controls.Add(this.numericUpDownSetNewMinActivityDuration);
            this.groupBoxActivityDuration.Controls.Add(this.radioButtonNewMinActivityDuration);
            this.groupBoxActivityDuration.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxActivityDuration.Location = new System.Drawing.Point(16, 185);
            this.groupBoxActivityDuration.Name = "groupBoxActivityDuration";
            this.groupBoxActivityDuration.Size = new System.Drawing.Size(382, 237);
            this.groupBoxActivityDuration.TabIndex = 14;
            this.groupBoxActivityDuration.TabStop = false;
            this.groupBoxActivityDuration.Text = "Duration of activity";
            // 
            // lblCurrentMaxActivityDurationText
            // 
            this.lblCurrentMaxActivityDurationText.AutoSize = true;
            this.lblCurrentMaxActivityDurationText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurrentMaxActivityDurationText.Location = new System.Drawing.Point(42, 61);
            this.lblCurrentMaxActivityDurationText.Name = "lblCurrentMaxActivityDurationText";
            this.lblCurrentMaxActivityDurationText.Size = new System.Drawing.Size(195, 16);
            this.lblCurrentMaxActivityDurationText.TabIndex = 30;
            this.lblCurrentMaxActivityDurationText.Text = "Maximum duration of activity (s):";
            // 
            // lblCurrentMinActivityDurationText
            // 
            this.lblCurrentMinActivityDurationText.AutoSize = true;
            this.lblCurrentMinActivityDurationText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurrentMinActivityDurationText.Location = new System.Drawing.Point(42, 26);
            this.lblCurrentMinActivityDurationText.Name = "lblCurrentMinActivityDurationText";
            this.lblCurrentMinActivityDurationText.Size = new System.Drawing.Size(191, 16);
            this.lblCurrentMinActivityDurationText.TabIndex = 29;
            this.lblCurrentMinActivityDurationText.Text = "Minimum duration of activity (s):";
            // 
            // btnSubmitNewActivityDuration
            // 
            this.btnSubmitNewActivityDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSubmitNewActivityDuration.Location = new System.Drawing.Point(160, 198);
            this.btnSubmitNewActivityDuration.Name = "btnSubmitNewActivityDuration";
            this.btnSubmitNewActivityDuration.Size = new System.Drawing.Size(64, 29);
            this.btnSubmitNewActivityDuration.TabIndex = 28;
            this.btnSubmitNewActivityDuration.Text = "Submit";
            this.btnSubmitNewActivityDuration.UseVisualStyleBackColor = true;
            this.btnSubmitNewActivityDuration.Click += new System.EventHandler(this.btnSubmitNewActivityDuration_Click);
            // 
            // lblCurrentMaxActivityDurationValue
            // 
            this.lblCurrentMaxActivityDurationValue.AutoSize = true;
            this.lblCurrentMaxActivityDurationValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentMaxActivityDurationValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurrentMaxActivityDurationValue.Location = new System.Drawing.Point(239, 61);
            this.lblCurrentMaxActivityDurationValue.Name = "lblCurrentMaxActivityDurationValue";
            this.lblCurrentMaxActivityDurationValue.Size = new System.Drawing.Size(78, 18);
            this.lblCurrentMaxActivityDurationValue.TabIndex = 27;
            this.lblCurrentMaxActivityDurationValue.Text = "current max";
            this.lblCurrentMaxActivityDurationValue.Visible = false;
            // 
            // lblCurrentMinActivityDurationValue
            // 
            this.lblCurrentMinActivityDurationValue.AutoSize = true;
            this.lblCurrentMinActivityDurationValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentMinActivityDurationValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurrentMinActivityDurationValue.Location = new System.Drawing.Point(239, 26);
            this.lblCurrentMinActivityDurationValue.Name = "lblCurrentMinActivityDurationValue";
            this.lblCurrentMinActivityDurationValue.Size = new System.Drawing.Size(74, 18);
            this.lblCurrentMinActivityDurationValue.TabIndex = 26;
            this.lblCurrentMinActivityDurationValue.Text = "current min";
            this.lblCurrentMinActivityDurationValue.Visible = false;
            // 
            // numericUpDownSetNewMaxActivityDuration
            // 
            this.numericUpDownSetNewMaxActivityDuration.Location = new System.Drawing.Point(241, 144);
            this.numericUpDownSetNewMaxActivityDuration.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownSetNewMaxActivityDuration.Name = "numericUpDownSetNewMaxActivityDuration";
            this.numericUpDownSetNewMaxActivityDuration.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownSetNewMaxActivityDuration.TabIndex = 25;
            this.numericUpDownSetNewMaxActivityDuration.Enter += new System.EventHandler(this.numericUpDownSetNewMaxActivityDuration_Enter);
            // 
            // radioButtonNewMaxActivityDuration
            // 
            this.radioButtonNewMaxActivityDuration.AutoSize = true;
            this.radioButtonNewMaxActivityDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonNewMaxActivityDuration.Location = new System.Drawing.Point(61, 144);
            this.radioButtonNewMaxActivityDuration.Name = "radioButtonNewMaxActivityDuration";
            this.radioButtonNewMaxActivityDuration.Size = new System.Drawing.Size(178, 20);
            this.radioButtonNewMaxActivityDuration.TabIndex = 24;
            this.radioButtonNewMaxActivityDuration.Text = "Set maximum duration (s):";
            this.radioButtonNewMaxActivityDuration.UseVisualStyleBackColor = true;
            // 
            // numericUpDownSetNewMinActivityDuration
            // 
            this.numericUpDownSetNewMinActivityDuration.Location = new System.Drawing.Point(241, 106);
            this.numericUpDownSetNewMinActivityDuration.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownSetNewMinActivityDuration.Name = "numericUpDownSetNewMinActivityDuration";
            this.numericUpDownSetNewMinActivityDuration.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownSetNewMinActivityDuration.TabIndex = 23;
            this.numericUpDownSetNewMinActivityDuration.Enter += new System.EventHandler(this.numericUpDownSetNewMinActivityDuration_Enter);
            // 
            // radioButtonNewMinActivityDuration
            // 
            this.radioButtonNewMinActivityDuration.AutoSize = true;
            this.radioButtonNewMinActivityDuration.Checked = true;
            this.radioButtonNewMinActivityDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonNewMinActivityDuration.Location = new System.Drawing.Point(61, 106);
            this.radioButtonNewMinActivityDuration.Name = "radioButtonNewMinActivityDuration";
            this.radioButtonNewMinActivityDuration.Size = new System.Drawing.Size(174, 20);
            this.radioButtonNewMinActivityDuration.TabIndex = 22;
            this.radioButtonNewMinActivityDuration.TabStop = true;
            this.radioButtonNewMinActivityDuration.Text = "Set minimum duration (s):";
            this.radioButtonNewMinActivityDuration.UseVisualStyleBackColor = true;
            // 
            // groupBoxSubactivities
            // 
            this.groupBoxSubactivities.Controls.Add(this.lblSubactivitiesTotalWeightValue);
            this.groupBoxSubactivities.Controls.Add(this.lblSubactivitiesTotalWeightText);
            this.groupBoxSubactivities.Controls.Add(this.btnSubmitSubactivityChanges);
            this.groupBoxSubactivities.Controls.Add(this.numericUpDownNumberOfMaxSubactivities);
            this.groupBoxSubactivities.Controls.Add(this.radioButtonSetNumberOfMaxSubactivities);
            this.groupBoxSubactivities.Controls.Add(this.numericUpDownSubactivityWeight);
            this.groupBoxSubactivities.Controls.Add(this.radioButtonChangeSubactivityWeight);
            this.groupBoxSubactivities.Controls.Add(this.listViewSubactivities);
            this.groupBoxSubactivities.Controls.Add(this.lblSubactivitiesNumberValue);
            this.groupBoxSubactivities.Controls.Add(this.lblSubactivitiesNumberText);
            this.groupBoxSubactivities.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxSubactivities.Location = new System.Drawing.Point(450, 25);
            this.groupBoxSubactivities.Name = "groupBoxSubactivities";
            this.groupBoxSubactivities.Size = new System.Drawing.Size(382, 397);
            this.groupBoxSubactivities.TabIndex = 13;
            this.groupBoxSubactivities.TabStop = false;
            this.groupBoxSubactivities.Text = "Subactivities for this activity";
            // 
            // lblSubactivitiesTotalWeightValue
            // 
            this.lblSubactivitiesTotalWeightValue.AutoSize = true;
            this.lblSubactivitiesTotalWeightValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubactivitiesTotalWeightValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSubactivitiesTotalWeightValue.Location = new System.Drawing.Point(242, 208);
            this.lblSubactivitiesTotalWeightValue.Name = "lblSubactivitiesTotalWeightValue";
            this.lblSubactivitiesTotalWeightValue.Size = new System.Drawing.Size(17, 18);
            this.lblSubactivitiesTotalWeightValue.TabIndex = 37;
            this.lblSubactivitiesTotalWeightValue.Text = "0";
            // 
            // lblSubactivitiesTotalWeightText
            // 
            this.lblSubactivitiesTotalWeightText.AutoSize = true;
            this.lblSubactivitiesTotalWeightText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubactivitiesTotalWeightText.Location = new System.Drawing.Point(105, 208);
            this.lblSubactivitiesTotalWeightText.Name = "lblSubactivitiesTotalWeightText";
            this.lblSubactivitiesTotalWeightText.Size = new System.Drawing.Size(106, 16);
            this.lblSubactivitiesTotalWeightText.TabIndex = 36;
            this.lblSubactivitiesTotalWeightText.Text = "Total weight (%):";
            // 
            // btnSubmitSubactivityChanges
            // 
            this.btnSubmitSubactivityChanges.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSubmitSubactivityChanges.Location = new System.Drawing.Point(158, 362);
            this.btnSubmitSubactivityChanges.Name = "btnSubmitSubactivityChanges";
            this.btnSubmitSubactivityChanges.Size = new System.Drawing.Size(64, 29);
            this.btnSubmitSubactivityChanges.TabIndex = 22;
            this.btnSubmitSubactivityChanges.Text = "Submit";
            this.btnSubmitSubactivityChanges.UseVisualStyleBackColor = true;
            this.btnSubmitSubactivityChanges.Click += new System.EventHandler(this.btnSubmitSubactivityChanges_Click);
            // 
            // numericUpDownNumberOfMaxSubactivities
            // 
            this.numericUpDownNumberOfMaxSubactivities.Location = new System.Drawing.Point(272, 304);
            this.numericUpDownNumberOfMaxSubactivities.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownNumberOfMaxSubactivities.Name = "numericUpDownNumberOfMaxSubactivities";
            this.numericUpDownNumberOfMaxSubactivities.Size = new System.Drawing.Size(50, 22);
            this.numericUpDownNumberOfMaxSubactivities.TabIndex = 22;
            this.numericUpDownNumberOfMaxSubactivities.Enter += new System.EventHandler(this.numericUpDownNumberOfMaxSubactivities_Enter);
            // 
            // radioButtonSetNumberOfMaxSubactivities
            // 
            this.radioButtonSetNumberOfMaxSubactivities.AutoSize = true;
            this.radioButtonSetNumberOfMaxSubactivities.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonSetNumberOfMaxSubactivities.Location = new System.Drawing.Point(25, 304);
            this.radioButtonSetNumberOfMaxSubactivities.Name = "radioButtonSetNumberOfMaxSubactivities";
            this.radioButtonSetNumberOfMaxSubactivities.Size = new System.Drawing.Size(248, 20);
            this.radioButtonSetNumberOfMaxSubactivities.TabIndex = 35;
            this.radioButtonSetNumberOfMaxSubactivities.Text = "Set number of maximum subactivities:";
            this.radioButtonSetNumberOfMaxSubactivities.UseVisualStyleBackColor = true;
            // 
            // numericUpDownSubactivityWeight
            // 
            this.numericUpDownSubactivityWeight.DecimalPlaces = 2;
            this.numericUpDownSubactivityWeight.Location = new System.Drawing.Point(228, 266);
            this.numericUpDownSubactivityWeight.Name = "numericUpDownSubactivityWeight";
            this.numericUpDownSubactivityWeight.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownSubactivityWeight.TabIndex = 33;
            this.numericUpDownSubactivityWeight.Enter += new System.EventHandler(this.numericUpDownSubactivityWeight_Enter);
            // 
            // radioButtonChangeSubactivityWeight
            // 
            this.radioButtonChangeSubactivityWeight.AutoSize = true;
            this.radioButtonChangeSubactivityWeight.Checked = true;
            this.radioButtonChangeSubactivityWeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonChangeSubactivityWeight.Location = new System.Drawing.Point(25, 266);
            this.radioButtonChangeSubactivityWeight.Name = "radioButtonChangeSubactivityWeight";
            this.radioButtonChangeSubactivityWeight.Size = new System.Drawing.Size(193, 20);
            this.radioButtonChangeSubactivityWeight.TabIndex = 31;
            this.radioButtonChangeSubactivityWeight.TabStop = true;
            this.radioButtonChangeSubactivityWeight.Text = "Set weight of subactivity (%):";
            this.radioButtonChangeSubactivityWeight.UseVisualStyleBackColor = true;
            // 
            // listViewSubactivities
            // 
            this.listViewSubactivities.BackColor = System.Drawing.Color.LightSteelBlue;
            this.listViewSubactivities.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSubActivities,
            this.columnHeaderSubActivityWeight});
            this.listViewSubactivities.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listViewSubactivities.FullRowSelect = true;
            this.listViewSubactivities.GridLines = true;
            this.listViewSubactivities.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewSubactivities.HideSelection = false;
            this.listViewSubactivities.Location = new System.Drawing.Point(68, 75);
            this.listViewSubactivities.Name = "listViewSubactivities";
            this.listViewSubactivities.Size = new System.Drawing.Size(244, 128);
            this.listViewSubactivities.TabIndex = 30;
            this.listViewSubactivities.UseCompatibleStateImageBehavior = false;
            this.listViewSubactivities.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderSubActivities
            // 
            this.columnHeaderSubActivities.Text = "Subactivities";
            this.columnHeaderSubActivities.Width = 139;
            // 
            // columnHeaderSubActivityWeight
            // 
            this.columnHeaderSubActivityWeight.Text = "Weight (%)";
            this.columnHeaderSubActivityWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderSubActivityWeight.Width = 83;
            // 
            // lblSubactivitiesNumberValue
            // 
            this.lblSubactivitiesNumberValue.AutoSize = true;
            this.lblSubactivitiesNumberValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubactivitiesNumberValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSubactivitiesNumberValue.Location = new System.Drawing.Point(269, 33);
            this.lblSubactivitiesNumberValue.Name = "lblSubactivitiesNumberValue";
            this.lblSubactivitiesNumberValue.Size = new System.Drawing.Size(17, 18);
            this.lblSubactivitiesNumberValue.TabIndex = 26;
            this.lblSubactivitiesNumberValue.Text = "0";
            // 
            // lblSubactivitiesNumberText
            // 
            this.lblSubactivitiesNumberText.AutoSize = true;
            this.lblSubactivitiesNumberText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubactivitiesNumberText.Location = new System.Drawing.Point(27, 26);
            this.lblSubactivitiesNumberText.Name = "lblSubactivitiesNumberText";
            this.lblSubactivitiesNumberText.Size = new System.Drawing.Size(207, 32);
            this.lblSubactivitiesNumberText.TabIndex = 25;
            this.lblSubactivitiesNumberText.Text = "Number of maximum subactivities\r\nto occur during main activity:";
            // 
            // groupBoxNoises
            // 
            this.groupBoxNoises.Controls.Add(this.groupBoxEditNoiseObservations);
            this.groupBoxNoises.Controls.Add(this.listViewNoiseObservationsOfCategory);
            this.groupBoxNoises.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxNoises.Location = new System.Drawing.Point(16, 861);
            this.groupBoxNoises.Name = "groupBoxNoises";
            this.groupBoxNoises.Size = new System.Drawing.Size(816, 252);
            this.groupBoxNoises.TabIndex = 12;
            this.groupBoxNoises.TabStop = false;
            this.groupBoxNoises.Text = "Noise observations for this activity";
            // 
            // groupBoxEditNoiseObservations
            // 
            this.groupBoxEditNoiseObservations.Controls.Add(this.lblTotalNoiseCategoryWeightValue);
            this.groupBoxEditNoiseObservations.Controls.Add(this.lblTotalNoiseCategoryWeightText);
            this.groupBoxEditNoiseObservations.Controls.Add(this.numericUpDownSetNoiseCategoryWeightValue);
            this.groupBoxEditNoiseObservations.Controls.Add(this.btnSubmitNoiseChanges);
            this.groupBoxEditNoiseObservations.Controls.Add(this.lblNoiseCategoryWeightValue);
            this.groupBoxEditNoiseObservations.Controls.Add(this.radioButtonSetNoiseWeightForCategory);
            this.groupBoxEditNoiseObservations.Controls.Add(this.lblNoiseCategoryWeightText);
            this.groupBoxEditNoiseObservations.Controls.Add(this.radioButtonMoveNoiseObservationToImportants);
            this.groupBoxEditNoiseObservations.Controls.Add(this.comboBoxChooseNoiseCategoryToEdit);
            this.groupBoxEditNoiseObservations.Controls.Add(this.lblSelectNoiseCategoryToEdit);
            this.groupBoxEditNoiseObservations.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxEditNoiseObservations.Location = new System.Drawing.Point(311, 28);
            this.groupBoxEditNoiseObservations.Name = "groupBoxEditNoiseObservations";
            this.groupBoxEditNoiseObservations.Size = new System.Drawing.Size(495, 208);
            this.groupBoxEditNoiseObservations.TabIndex = 29;
            this.groupBoxEditNoiseObservations.TabStop = false;
            this.groupBoxEditNoiseObservations.Text = "Edit noise observations";
            // 
            // lblTotalNoiseCategoryWeightValue
            // 
            this.lblTotalNoiseCategoryWeightValue.AutoSize = true;
            this.lblTotalNoiseCategoryWeightValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalNoiseCategoryWeightValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotalNoiseCategoryWeightValue.Location = new System.Drawing.Point(404, 66);
            this.lblTotalNoiseCategoryWeightValue.Name = "lblTotalNoiseCategoryWeightValue";
            this.lblTotalNoiseCategoryWeightValue.Size = new System.Drawing.Size(17, 18);
            this.lblTotalNoiseCategoryWeightValue.TabIndex = 29;
            this.lblTotalNoiseCategoryWeightValue.Text = "0";
            // 
            // lblTotalNoiseCategoryWeightText
            // 
            this.lblTotalNoiseCategoryWeightText.AutoSize = true;
            this.lblTotalNoiseCategoryWeightText.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotalNoiseCategoryWeightText.Location = new System.Drawing.Point(333, 66);
            this.lblTotalNoiseCategoryWeightText.Name = "lblTotalNoiseCategoryWeightText";
            this.lblTotalNoiseCategoryWeightText.Size = new System.Drawing.Size(65, 16);
            this.lblTotalNoiseCategoryWeightText.TabIndex = 28;
            this.lblTotalNoiseCategoryWeightText.Text = "Total (%):";
            // 
            // numericUpDownSetNoiseCategoryWeightValue
            // 
            this.numericUpDownSetNoiseCategoryWeightValue.DecimalPlaces = 2;
            this.numericUpDownSetNoiseCategoryWeightValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSetNoiseCategoryWeightValue.Location = new System.Drawing.Point(312, 97);
            this.numericUpDownSetNoiseCategoryWeightValue.Name = "numericUpDownSetNoiseCategoryWeightValue";
            this.numericUpDownSetNoiseCategoryWeightValue.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownSetNoiseCategoryWeightValue.TabIndex = 22;
            this.numericUpDownSetNoiseCategoryWeightValue.ValueChanged += new System.EventHandler(this.numericUpDownSetNoiseCategoryWeightValue_ValueChanged);
            this.numericUpDownSetNoiseCategoryWeightValue.Enter += new System.EventHandler(this.numericUpDownSetNoiseCategoryWeightValue_Enter);
            // 
            // btnSubmitNoiseChanges
            // 
            this.btnSubmitNoiseChanges.Location = new System.Drawing.Point(211, 171);
            this.btnSubmitNoiseChanges.Name = "btnSubmitNoiseChanges";
            this.btnSubmitNoiseChanges.Size = new System.Drawing.Size(64, 29);
            this.btnSubmitNoiseChanges.TabIndex = 22;
            this.btnSubmitNoiseChanges.Text = "Submit";
            this.btnSubmitNoiseChanges.UseVisualStyleBackColor = true;
            this.btnSubmitNoiseChanges.Click += new System.EventHandler(this.btnSubmitNoiseChanges_Click);
            // 
            // lblNoiseCategoryWeightValue
            // 
            this.lblNoiseCategoryWeightValue.AutoSize = true;
            this.lblNoiseCategoryWeightValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNoiseCategoryWeightValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblNoiseCategoryWeightValue.Location = new System.Drawing.Point(285, 66);
            this.lblNoiseCategoryWeightValue.Name = "lblNoiseCategoryWeightValue";
            this.lblNoiseCategoryWeightValue.Size = new System.Drawing.Size(17, 18);
            this.lblNoiseCategoryWeightValue.TabIndex = 24;
            this.lblNoiseCategoryWeightValue.Text = "0";
            // 
            // radioButtonSetNoiseWeightForCategory
            // 
            this.radioButtonSetNoiseWeightForCategory.AutoSize = true;
            this.radioButtonSetNoiseWeightForCategory.Checked = true;
            this.radioButtonSetNoiseWeightForCategory.Location = new System.Drawing.Point(32, 97);
            this.radioButtonSetNoiseWeightForCategory.Name = "radioButtonSetNoiseWeightForCategory";
            this.radioButtonSetNoiseWeightForCategory.Size = new System.Drawing.Size(274, 20);
            this.radioButtonSetNoiseWeightForCategory.TabIndex = 27;
            this.radioButtonSetNoiseWeightForCategory.TabStop = true;
            this.radioButtonSetNoiseWeightForCategory.Text = "Set total noise weight for this category (%):";
            this.radioButtonSetNoiseWeightForCategory.UseVisualStyleBackColor = true;
            // 
            // lblNoiseCategoryWeightText
            // 
            this.lblNoiseCategoryWeightText.AutoSize = true;
            this.lblNoiseCategoryWeightText.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblNoiseCategoryWeightText.Location = new System.Drawing.Point(29, 66);
            this.lblNoiseCategoryWeightText.Name = "lblNoiseCategoryWeightText";
            this.lblNoiseCategoryWeightText.Size = new System.Drawing.Size(250, 16);
            this.lblNoiseCategoryWeightText.TabIndex = 23;
            this.lblNoiseCategoryWeightText.Text = "Current weight per noise observation (%):";
            // 
            // radioButtonMoveNoiseObservationToImportants
            // 
            this.radioButtonMoveNoiseObservationToImportants.AutoSize = true;
            this.radioButtonMoveNoiseObservationToImportants.Location = new System.Drawing.Point(32, 131);
            this.radioButtonMoveNoiseObservationToImportants.Name = "radioButtonMoveNoiseObservationToImportants";
            this.radioButtonMoveNoiseObservationToImportants.Size = new System.Drawing.Size(249, 20);
            this.radioButtonMoveNoiseObservationToImportants.TabIndex = 25;
            this.radioButtonMoveNoiseObservationToImportants.Text = "Move noise observation to importants";
            this.radioButtonMoveNoiseObservationToImportants.UseVisualStyleBackColor = true;
            // 
            // comboBoxChooseNoiseCategoryToEdit
            // 
            this.comboBoxChooseNoiseCategoryToEdit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxChooseNoiseCategoryToEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChooseNoiseCategoryToEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxChooseNoiseCategoryToEdit.FormattingEnabled = true;
            this.comboBoxChooseNoiseCategoryToEdit.Items.AddRange(new object[] {
            "object",
            "location",
            "action",
            "posture"});
            this.comboBoxChooseNoiseCategoryToEdit.Location = new System.Drawing.Point(224, 29);
            this.comboBoxChooseNoiseCategoryToEdit.Name = "comboBoxChooseNoiseCategoryToEdit";
            this.comboBoxChooseNoiseCategoryToEdit.Size = new System.Drawing.Size(73, 24);
            this.comboBoxChooseNoiseCategoryToEdit.TabIndex = 22;
            this.comboBoxChooseNoiseCategoryToEdit.SelectedIndexChanged += new System.EventHandler(this.comboBoxChooseNoiseCategoryToEdit_SelectedIndexChanged);
            // 
            // lblSelectNoiseCategoryToEdit
            // 
            this.lblSelectNoiseCategoryToEdit.AutoSize = true;
            this.lblSelectNoiseCategoryToEdit.Location = new System.Drawing.Point(29, 32);
            this.lblSelectNoiseCategoryToEdit.Name = "lblSelectNoiseCategoryToEdit";
            this.lblSelectNoiseCategoryToEdit.Size = new System.Drawing.Size(179, 16);
            this.lblSelectNoiseCategoryToEdit.TabIndex = 0;
            this.lblSelectNoiseCategoryToEdit.Text = "Select observation category:";
            // 
            // listViewNoiseObservationsOfCategory
            // 
            this.listViewNoiseObservationsOfCategory.BackColor = System.Drawing.Color.LightSteelBlue;
            this.listViewNoiseObservationsOfCategory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNoiseObservations});
            this.listViewNoiseObservationsOfCategory.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listViewNoiseObservationsOfCategory.FullRowSelect = true;
            this.listViewNoiseObservationsOfCategory.GridLines = true;
            this.listViewNoiseObservationsOfCategory.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewNoiseObservationsOfCategory.HideSelection = false;
            this.listViewNoiseObservationsOfCategory.Location = new System.Drawing.Point(61, 28);
            this.listViewNoiseObservationsOfCategory.Name = "listViewNoiseObservationsOfCategory";
            this.listViewNoiseObservationsOfCategory.Size = new System.Drawing.Size(190, 208);
            this.listViewNoiseObservationsOfCategory.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewNoiseObservationsOfCategory.TabIndex = 28;
            this.listViewNoiseObservationsOfCategory.UseCompatibleStateImageBehavior = false;
            this.listViewNoiseObservationsOfCategory.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderNoiseObservations
            // 
            this.columnHeaderNoiseObservations.Text = "Noise Observations";
            this.columnHeaderNoiseObservations.Width = 165;
            // 
            // groupBoxImportants
            // 
            this.groupBoxImportants.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxImportants.Controls.Add(this.groupBoxEditObservation);
            this.groupBoxImportants.Controls.Add(this.listViewImportants);
            this.groupBoxImportants.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxImportants.Location = new System.Drawing.Point(16, 444);
            this.groupBoxImportants.Name = "groupBoxImportants";
            this.groupBoxImportants.Size = new System.Drawing.Size(816, 397);
            this.groupBoxImportants.TabIndex = 10;
            this.groupBoxImportants.TabStop = false;
            this.groupBoxImportants.Text = "Important observations for this activity";
            // 
            // groupBoxEditObservation
            // 
            this.groupBoxEditObservation.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxEditObservation.Controls.Add(this.lblMaximumObservDurationNow);
            this.groupBoxEditObservation.Controls.Add(this.lblMinimumObservDurationNow);
            this.groupBoxEditObservation.Controls.Add(this.chartTimeSegments);
            this.groupBoxEditObservation.Controls.Add(this.numericUpDownObservationMaximumDuration);
            this.groupBoxEditObservation.Controls.Add(this.radioButtonSetMaximumDuration);
            this.groupBoxEditObservation.Controls.Add(this.numericUpDownObservationMinimumDuration);
            this.groupBoxEditObservation.Controls.Add(this.radioButtonSetMinimumDuration);
            this.groupBoxEditObservation.Controls.Add(this.btnSubmitImportantObservationChanges);
            this.groupBoxEditObservation.Controls.Add(this.comboBoxSelectTimeSegment);
            this.groupBoxEditObservation.Controls.Add(this.radioButtonSelectTimeSegment);
            this.groupBoxEditObservation.Controls.Add(this.numericUpDownSetImportantWeightValue);
            this.groupBoxEditObservation.Controls.Add(this.radioButtonMoveToNoise);
            this.groupBoxEditObservation.Controls.Add(this.radioButtonChangeImportantWeight);
            this.groupBoxEditObservation.Controls.Add(this.lblSelectObservationToChangeWeight);
            this.groupBoxEditObservation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxEditObservation.Location = new System.Drawing.Point(439, 19);
            this.groupBoxEditObservation.Name = "groupBoxEditObservation";
            this.groupBoxEditObservation.Size = new System.Drawing.Size(367, 356);
            this.groupBoxEditObservation.TabIndex = 9;
            this.groupBoxEditObservation.TabStop = false;
            this.groupBoxEditObservation.Text = "Edit important observations";
            // 
            // lblMaximumObservDurationNow
            // 
            this.lblMaximumObservDurationNow.AutoSize = true;
            this.lblMaximumObservDurationNow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMaximumObservDurationNow.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMaximumObservDurationNow.Location = new System.Drawing.Point(269, 250);
            this.lblMaximumObservDurationNow.Name = "lblMaximumObservDurationNow";
            this.lblMaximumObservDurationNow.Size = new System.Drawing.Size(78, 18);
            this.lblMaximumObservDurationNow.TabIndex = 21;
            this.lblMaximumObservDurationNow.Text = "current max";
            this.lblMaximumObservDurationNow.Visible = false;
            // 
            // lblMinimumObservDurationNow
            // 
            this.lblMinimumObservDurationNow.AutoSize = true;
            this.lblMinimumObservDurationNow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinimumObservDurationNow.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMinimumObservDurationNow.Location = new System.Drawing.Point(269, 224);
            this.lblMinimumObservDurationNow.Name = "lblMinimumObservDurationNow";
            this.lblMinimumObservDurationNow.Size = new System.Drawing.Size(74, 18);
            this.lblMinimumObservDurationNow.TabIndex = 20;
            this.lblMinimumObservDurationNow.Text = "current min";
            this.lblMinimumObservDurationNow.Visible = false;
            // 
            // chartTimeSegments
            // 
            this.chartTimeSegments.BackColor = System.Drawing.SystemColors.Control;
            chartArea1.AxisX.CustomLabels.Add(new System.Windows.Forms.DataVisualization.Charting.CustomLabel());
            chartArea1.AxisX.LineWidth = 0;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.Title = "time segments";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            chartArea1.AxisY.CustomLabels.Add(new System.Windows.Forms.DataVisualization.Charting.CustomLabel());
            chartArea1.AxisY.LineWidth = 0;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Title = "weight";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Near;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            chartArea1.BackColor = System.Drawing.SystemColors.Control;
            chartArea1.Name = "ChartArea1";
            this.chartTimeSegments.ChartAreas.Add(chartArea1);
            this.chartTimeSegments.Location = new System.Drawing.Point(31, 120);
            this.chartTimeSegments.Name = "chartTimeSegments";
            series1.ChartArea = "ChartArea1";
            series1.Color = System.Drawing.Color.DodgerBlue;
            series1.IsXValueIndexed = true;
            series1.Name = "Series1";
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            this.chartTimeSegments.Series.Add(series1);
            this.chartTimeSegments.Size = new System.Drawing.Size(296, 92);
            this.chartTimeSegments.TabIndex = 19;
            this.chartTimeSegments.Text = "Time Segments";
            // 
            // numericUpDownObservationMaximumDuration
            // 
            this.numericUpDownObservationMaximumDuration.Location = new System.Drawing.Point(203, 248);
            this.numericUpDownObservationMaximumDuration.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownObservationMaximumDuration.Name = "numericUpDownObservationMaximumDuration";
            this.numericUpDownObservationMaximumDuration.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownObservationMaximumDuration.TabIndex = 18;
            this.numericUpDownObservationMaximumDuration.ValueChanged += new System.EventHandler(this.numericUpDownObservationMaximumDuration_ValueChanged);
            this.numericUpDownObservationMaximumDuration.Enter += new System.EventHandler(this.numericUpDownObservationMaximumDuration_Enter);
            // 
            // radioButtonSetMaximumDuration
            // 
            this.radioButtonSetMaximumDuration.AutoSize = true;
            this.radioButtonSetMaximumDuration.Location = new System.Drawing.Point(23, 248);
            this.radioButtonSetMaximumDuration.Name = "radioButtonSetMaximumDuration";
            this.radioButtonSetMaximumDuration.Size = new System.Drawing.Size(178, 20);
            this.radioButtonSetMaximumDuration.TabIndex = 17;
            this.radioButtonSetMaximumDuration.Text = "Set maximum duration (s):";
            this.radioButtonSetMaximumDuration.UseVisualStyleBackColor = true;
            // 
            // numericUpDownObservationMinimumDuration
            // 
            this.numericUpDownObservationMinimumDuration.Location = new System.Drawing.Point(203, 222);
            this.numericUpDownObservationMinimumDuration.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownObservationMinimumDuration.Name = "numericUpDownObservationMinimumDuration";
            this.numericUpDownObservationMinimumDuration.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownObservationMinimumDuration.TabIndex = 16;
            this.numericUpDownObservationMinimumDuration.ValueChanged += new System.EventHandler(this.numericUpDownObservationMinimumDuration_ValueChanged);
            this.numericUpDownObservationMinimumDuration.Enter += new System.EventHandler(this.numericUpDownObservationMinimumDuration_Enter);
            // 
            // radioButtonSetMinimumDuration
            // 
            this.radioButtonSetMinimumDuration.AutoSize = true;
            this.radioButtonSetMinimumDuration.Location = new System.Drawing.Point(23, 222);
            this.radioButtonSetMinimumDuration.Name = "radioButtonSetMinimumDuration";
            this.radioButtonSetMinimumDuration.Size = new System.Drawing.Size(174, 20);
            this.radioButtonSetMinimumDuration.TabIndex = 15;
            this.radioButtonSetMinimumDuration.Text = "Set minimum duration (s):";
            this.radioButtonSetMinimumDuration.UseVisualStyleBackColor = true;
            // 
            // btnSubmitImportantObservationChanges
            // 
            this.btnSubmitImportantObservationChanges.Location = new System.Drawing.Point(149, 321);
            this.btnSubmitImportantObservationChanges.Name = "btnSubmitImportantObservationChanges";
            this.btnSubmitImportantObservationChanges.Size = new System.Drawing.Size(64, 29);
            this.btnSubmitImportantObservationChanges.TabIndex = 14;
            this.btnSubmitImportantObservationChanges.Text = "Submit";
            this.btnSubmitImportantObservationChanges.UseVisualStyleBackColor = true;
            this.btnSubmitImportantObservationChanges.Click += new System.EventHandler(this.btnSubmitImportantObservationChanges_Click);
            // 
            // comboBoxSelectTimeSegment
            // 
            this.comboBoxSelectTimeSegment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxSelectTimeSegment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectTimeSegment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBoxSelectTimeSegment.FormattingEnabled = true;
            this.comboBoxSelectTimeSegment.Items.AddRange(new object[] {
            "All",
            "1",
            "2",
            "3",
            "4",
            "5",
            "Poisson"});
            this.comboBoxSelectTimeSegment.Location = new System.Drawing.Point(269, 90);
            this.comboBoxSelectTimeSegment.Name = "comboBoxSelectTimeSegment";
            this.comboBoxSelectTimeSegment.Size = new System.Drawing.Size(74, 24);
            this.comboBoxSelectTimeSegment.TabIndex = 13;
            this.comboBoxSelectTimeSegment.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectTimeSegment_SelectedIndexChanged);
            this.comboBoxSelectTimeSegment.Enter += new System.EventHandler(this.comboBoxSelectTimeSegment_Enter);
            // 
            // radioButtonSelectTimeSegment
            // 
            this.radioButtonSelectTimeSegment.AutoSize = true;
            this.radioButtonSelectTimeSegment.Location = new System.Drawing.Point(23, 91);
            this.radioButtonSelectTimeSegment.Name = "radioButtonSelectTimeSegment";
            this.radioButtonSelectTimeSegment.Size = new System.Drawing.Size(240, 20);
            this.radioButtonSelectTimeSegment.TabIndex = 12;
            this.radioButtonSelectTimeSegment.Text = "Select most probable time segment:";
            this.radioButtonSelectTimeSegment.UseVisualStyleBackColor = true;
            // 
            // numericUpDownSetImportantWeightValue
            // 
            this.numericUpDownSetImportantWeightValue.DecimalPlaces = 2;
            this.numericUpDownSetImportantWeightValue.Location = new System.Drawing.Point(149, 63);
            this.numericUpDownSetImportantWeightValue.Name = "numericUpDownSetImportantWeightValue";
            this.numericUpDownSetImportantWeightValue.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownSetImportantWeightValue.TabIndex = 11;
            this.numericUpDownSetImportantWeightValue.ValueChanged += new System.EventHandler(this.numericUpDownSetImportantWeightValue_ValueChanged);
            this.numericUpDownSetImportantWeightValue.Enter += new System.EventHandler(this.numericUpDownSetImportantWeightValue_Enter);
            // 
            // radioButtonMoveToNoise
            // 
            this.radioButtonMoveToNoise.AutoSize = true;
            this.radioButtonMoveToNoise.Location = new System.Drawing.Point(22, 276);
            this.radioButtonMoveToNoise.Name = "radioButtonMoveToNoise";
            this.radioButtonMoveToNoise.Size = new System.Drawing.Size(194, 20);
            this.radioButtonMoveToNoise.TabIndex = 10;
            this.radioButtonMoveToNoise.Text = "Move to noise observations.";
            this.radioButtonMoveToNoise.UseVisualStyleBackColor = true;
            // 
            // radioButtonChangeImportantWeight
            // 
            this.radioButtonChangeImportantWeight.AutoSize = true;
            this.radioButtonChangeImportantWeight.Checked = true;
            this.radioButtonChangeImportantWeight.Location = new System.Drawing.Point(23, 63);
            this.radioButtonChangeImportantWeight.Name = "radioButtonChangeImportantWeight";
            this.radioButtonChangeImportantWeight.Size = new System.Drawing.Size(127, 20);
            this.radioButtonChangeImportantWeight.TabIndex = 9;
            this.radioButtonChangeImportantWeight.TabStop = true;
            this.radioButtonChangeImportantWeight.Text = "Set weight to (%):";
            this.radioButtonChangeImportantWeight.UseVisualStyleBackColor = true;
            // 
            // lblSelectObservationToChangeWeight
            // 
            this.lblSelectObservationToChangeWeight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSelectObservationToChangeWeight.AutoSize = true;
            this.lblSelectObservationToChangeWeight.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectObservationToChangeWeight.Location = new System.Drawing.Point(63, 33);
            this.lblSelectObservationToChangeWeight.Name = "lblSelectObservationToChangeWeight";
            this.lblSelectObservationToChangeWeight.Size = new System.Drawing.Size(246, 16);
            this.lblSelectObservationToChangeWeight.TabIndex = 8;
            this.lblSelectObservationToChangeWeight.Text = "Select an observation from the list to edit";
            // 
            // listViewImportants
            // 
            this.listViewImportants.BackColor = System.Drawing.Color.LightSteelBlue;
            this.listViewImportants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnImportantObservations,
            this.columnCategory,
            this.columnImportantWeights});
            this.listViewImportants.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listViewImportants.FullRowSelect = true;
            this.listViewImportants.GridLines = true;
            this.listViewImportants.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewImportants.HideSelection = false;
            this.listViewImportants.Location = new System.Drawing.Point(6, 26);
            this.listViewImportants.Name = "listViewImportants";
            this.listViewImportants.Size = new System.Drawing.Size(426, 349);
            this.listViewImportants.TabIndex = 6;
            this.listViewImportants.UseCompatibleStateImageBehavior = false;
            this.listViewImportants.View = System.Windows.Forms.View.Details;
            this.listViewImportants.SelectedIndexChanged += new System.EventHandler(this.listViewImportants_SelectedIndexChanged);
            // 
            // columnImportantObservations
            // 
            this.columnImportantObservations.Text = "Important Observations";
            this.columnImportantObservations.Width = 243;
            // 
            // columnCategory
            // 
            this.columnCategory.Text = "Category";
            this.columnCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnCategory.Width = 83;
            // 
            // columnImportantWeights
            // 
            this.columnImportantWeights.Text = "Weight (%)";
            this.columnImportantWeights.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnImportantWeights.Width = 79;
            // 
            // groupBoxStatistics
            // 
            this.groupBoxStatistics.Controls.Add(this.listViewTotalWeights);
            this.groupBoxStatistics.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxStatistics.Location = new System.Drawing.Point(16, 1132);
            this.groupBoxStatistics.Name = "groupBoxStatistics";
            this.groupBoxStatistics.Size = new System.Drawing.Size(816, 168);
            this.groupBoxStatistics.TabIndex = 11;
            this.groupBoxStatistics.TabStop = false;
            this.groupBoxStatistics.Text = "Statistics";
            // 
            // listViewTotalWeights
            // 
            this.listViewTotalWeights.BackColor = System.Drawing.Color.LightSteelBlue;
            this.listViewTotalWeights.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCategories,
            this.columnSumImportantWeights,
            this.columnCountImportants,
            this.columnSumNoiseWeights,
            this.columnNoiseTypes,
            this.columnINR});
            this.listViewTotalWeights.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listViewTotalWeights.FullRowSelect = true;
            this.listViewTotalWeights.GridLines = true;
            this.listViewTotalWeights.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewTotalWeights.Location = new System.Drawing.Point(96, 30);
            this.listViewTotalWeights.Name = "listViewTotalWeights";
            this.listViewTotalWeights.Size = new System.Drawing.Size(622, 111);
            this.listViewTotalWeights.TabIndex = 9;
            this.listViewTotalWeights.UseCompatibleStateImageBehavior = false;
            this.listViewTotalWeights.View = System.Windows.Forms.View.Details;
            // 
            // columnCategories
            // 
            this.columnCategories.Text = "Category";
            this.columnCategories.Width = 91;
            // 
            // columnSumImportantWeights
            // 
            this.columnSumImportantWeights.Text = "Important (%)";
            this.columnSumImportantWeights.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnSumImportantWeights.Width = 92;
            // 
            // columnCountImportants
            // 
            this.columnCountImportants.Text = "Important observations";
            this.columnCountImportants.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnCountImportants.Width = 150;
            // 
            // columnSumNoiseWeights
            // 
            this.columnSumNoiseWeights.Text = "Noise (%)";
            this.columnSumNoiseWeights.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnSumNoiseWeights.Width = 76;
            // 
            // columnNoiseTypes
            // 
            this.columnNoiseTypes.Text = "Noise observations";
            this.columnNoiseTypes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnNoiseTypes.Width = 131;
            // 
            // columnINR
            // 
            this.columnINR.Text = "I/N ratio";
            this.columnINR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnINR.Width = 76;
            // 
            // webSessionProvider1
            // 
            this.webSessionProvider1.Preferences = new Awesomium.Core.WebPreferences(true)
            {
                CanScriptsAccessClipboard = true,
                EnableGPUAcceleration = true,
                FileAccessFromFileURL = true,
                SmoothScrolling = true,
                UniversalAccessFromFileURL = true,
                WebGL = true
            };
            this.webSessionProvider1.Views.Add(this.webControl1);
            // 
            // openFileDialogImportDB
            // 
            this.openFileDialogImportDB.Filter = "SQLite files (*.sqlite)|*.sqlite";
            // 
            // openFileDialogImportJsonToTimeline
            // 
            this.openFileDialogImportJsonToTimeline.Filter = "JSON files (*.json)|*.json";
            // 
            // saveFileDialogOutputDatabase
            // 
            this.saveFileDialogOutputDatabase.Filter = "SQLite files (*.sqlite)|*.sqlite";
            // 
            // GeneratorUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 715);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnQuit);
            this.Name = "GeneratorUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iData - Synthetic Data Generator of ADL";
            this.groupBoxParameters.ResumeLayout(false);
            this.groupBoxParameters.PerformLayout();
            this.groupBoxSelectOutputFolder.ResumeLayout(false);
            this.groupBoxSelectOutputFolder.PerformLayout();
            this.groupBoxPopulationAdjust.ResumeLayout(false);
            this.groupBoxPopulationAdjust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPosturePopulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarActionPopulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarInZonePopulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarObjectPopulation)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageParameters.ResumeLayout(false);
            this.tabPageParameters.PerformLayout();
            this.groupBoxListOfLists.ResumeLayout(false);
            this.groupBoxListOfLists.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfListRepeats)).EndInit();
            this.groupBoxSetTime.ResumeLayout(false);
            this.groupBoxSetTime.PerformLayout();
            this.groupBoxBulkActivities.ResumeLayout(false);
            this.groupBoxBulkActivities.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBulkIntervalHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBulkIntervalLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShuffleGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfBulkRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBulkOmissionWeight)).EndInit();
            this.tabPageTimeline.ResumeLayout(false);
            this.tabPageTimeline.PerformLayout();
            this.tabPageAddActivitiesObservations.ResumeLayout(false);
            this.groupBoxDefaultValuesAndFiles.ResumeLayout(false);
            this.groupBoxDefaultValuesAndFiles.PerformLayout();
            this.groupBoxAddRemoveObservations.ResumeLayout(false);
            this.groupBoxRemoveObservation.ResumeLayout(false);
            this.groupBoxRemoveObservation.PerformLayout();
            this.groupBoxAddObservation.ResumeLayout(false);
            this.groupBoxAddObservation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewObservationMaxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewObservationMinTime)).EndInit();
            this.groupBoxAddRemoveActivity.ResumeLayout(false);
            this.groupBoxRemoveActivity.ResumeLayout(false);
            this.groupBoxRemoveActivity.PerformLayout();
            this.groupBoxAddActivity.ResumeLayout(false);
            this.groupBoxAddActivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewActivityMaxSubactivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewActivityMaxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewActivityMinTime)).EndInit();
            this.tabPageDBValues.ResumeLayout(false);
            this.groupBoxSelectActivity.ResumeLayout(false);
            this.groupBoxSelectActivity.PerformLayout();
            this.groupBoxActivityDuration.ResumeLayout(false);
            this.groupBoxActivityDuration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetNewMaxActivityDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetNewMinActivityDuration)).EndInit();
            this.groupBoxSubactivities.ResumeLayout(false);
            this.groupBoxSubactivities.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfMaxSubactivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubactivityWeight)).EndInit();
            this.groupBoxNoises.ResumeLayout(false);
            this.groupBoxEditNoiseObservations.ResumeLayout(false);
            this.groupBoxEditNoiseObservations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetNoiseCategoryWeightValue)).EndInit();
            this.groupBoxImportants.ResumeLayout(false);
            this.groupBoxEditObservation.ResumeLayout(false);
            this.groupBoxEditObservation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartTimeSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownObservationMaximumDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownObservationMinimumDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetImportantWeightValue)).EndInit();
            this.groupBoxStatistics.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
