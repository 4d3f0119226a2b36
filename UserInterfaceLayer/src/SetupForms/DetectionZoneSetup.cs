/*
 * Shows and edits the detection zone setup: five zone lengths, quick-zone presets, zone width,
 * trigger output length and buzzer starting zone. On load the form takes the configuration objects
 * held statically by MainForm and subscribes to the parent's ConfigurationChanged event, which it
 * drops again on close. Each user choice is written into detectionZoneConfiguration as soon as it
 * is committed. Initialise then rebuilds every combo box in a fixed order, because the
 * trigger-length and width lists depend on the total length, which comes from the zone lengths.
 * Apply may shrink the blind zone settings to fit the detection zone, then raises the parent's
 * change event, which returns here through ParentForm_ConfigurationChanged.
 */
using LogicLayer.Processes;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace UserInterfaceLayer.SetupForms
{
    public partial class DetectionZoneSetup : Form
    {
        #region Fields
        /// <summary>
        /// Win32 message ids, handled only in WndProc to decide when the MDI parent is redrawn
        /// while this form is moved.
        /// </summary>
        private const int WM_MOVE = 0x0003;
        private const int WM_ENTERSIZEMOVE = 0x0231;
        private const int WM_EXITSIZEMOVE = 0x0232;

        /// <summary>
        /// Supplies the value lists for the five zone combo boxes and the trigger output length
        /// combo box.
        /// </summary>
        private readonly ICalculateComboBoxLengthsProcess _calculateComboBoxLengthsProcess;
        /// <summary>
        /// Supplies the allowed widths for a given total detection length; UpdateDetectionZoneWidth
        /// treats its first entry as the minimum.
        /// </summary>
        private readonly ICalculateDetectionZoneWidthProcess _calculateDetectionZoneWidthProcess;

        /// <summary>
        /// Taken from MainForm in Load and again in LoadConfiguration; every handler reads and
        /// writes this object.
        /// </summary>
        private DetectionZoneConfiguration detectionZoneConfiguration;
        /// <summary>
        /// Assigned in Load; Apply reads and writes MainForm.blindZoneConfiguration directly
        /// instead of this field.
        /// </summary>
        private BlindZoneConfiguration blindZoneConfiguration;

        /// <summary>
        /// Zone combo boxes in zone order, so index i matches DetectionZoneLengths[i] and
        /// DetectionZoneMaximumValue[i].
        /// </summary>
        private List<ComboBox> comboBoxes;

        /// <summary>
        /// True between WM_ENTERSIZEMOVE and WM_EXITSIZEMOVE, so moves made during a drag do not
        /// set refreshNeeded.
        /// </summary>
        private bool Ignore_WM_MOVE;
        private bool refreshNeeded = true;
        #endregion Fields

        #region Constructor
        public DetectionZoneSetup(ICalculateComboBoxLengthsProcess calculateComboBoxLengthsProcess, ICalculateDetectionZoneWidthProcess calculateDetectionZoneWidthProcess)
        {
            /* Prep the Setup Form */
            InitializeComponent();
            // The processes are stored only here; nothing calls them until Load runs Initialise.
            _calculateComboBoxLengthsProcess = calculateComboBoxLengthsProcess;
            _calculateDetectionZoneWidthProcess = calculateDetectionZoneWidthProcess;
        }
        #endregion Constructor

        #region DEFAULT CODE
        private void DetectionZoneSetup_Load(object sender, EventArgs e)
        {
            // The form must be an MDI child of MainForm, since the handler subscription and later
            // calls go through this cast.
            MainForm m = this.MdiParent as MainForm;
            this.detectionZoneConfiguration = MainForm.detectionZoneConfiguration;
            this.blindZoneConfiguration = MainForm.blindZoneConfiguration;
            m.ConfigurationChanged += ParentForm_ConfigurationChanged;

            // The designer adds the zone combo boxes to the group in the order 5, 4, 3, 2, 1, so
            // reversing the list gives zone 1 at index 0.
            this.comboBoxes = this.grpDetectionZoneLength.Controls.OfType<ComboBox>().ToList();
            this.comboBoxes.Reverse();

            // comboBoxes must be filled before this call, because CalculateMaximumComboBoxValue
            // and PopulateDetectionZoneComboBoxes loop over it.
            Initialise();
        }

        private void btnDetectionZoneSetupApply_Click(object sender, EventArgs e)
        {
            // Keeps the blind zone no wider than the detection zone; an equal width assigns the
            // same value again.
            if (this.detectionZoneConfiguration.DetectionZoneWidth <= MainForm.blindZoneConfiguration.BlindZoneWidth)
            {
                MainForm.blindZoneConfiguration.BlindZoneWidth = this.detectionZoneConfiguration.DetectionZoneWidth;
            }

            // When the detection zones total less than the blind zones, the blind zone takes over
            // the detection lengths, quick-zone name and total. ToArray gives the blind
            // configuration its own copy of the lengths array.
            if (this.detectionZoneConfiguration.DetectionZoneLengths.Sum() < MainForm.blindZoneConfiguration.BlindZoneLengths.Sum())
            {
                MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName = this.detectionZoneConfiguration.SelectedQuickZoneName;
                MainForm.blindZoneConfiguration.BlindZoneLengths = this.detectionZoneConfiguration.DetectionZoneLengths.ToArray();
                // Values below 1.0 in the combo boxes are read as 1.0 here, so 0.6 m quick-zone
                // entries become 1.0.
                MainForm.blindZoneConfiguration.BlindZoneMaximumValue = Convert_ComboxBoxesValue_ToFloatArray();
                MainForm.blindZoneConfiguration.TotalBlindZoneLengthUsed = this.detectionZoneConfiguration.TotalDetectionLengthUsed;
            }

            (this.MdiParent as MainForm).ThrowConfigurationChangedEvent();
        }

        /// <summary>
        /// Removes the handler added in Load so the parent's event no longer calls into this closed
        /// form.
        /// </summary>
        private void DetectionZoneSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
            (this.MdiParent as MainForm).ConfigurationChanged -= ParentForm_ConfigurationChanged;
        }

        private void SetUpBuzzerComboBox()
        {
            // Keys are the display text and values the zone numbers 1 to 5.
            var myDictionary = new Dictionary<string, int>
            {
                { "1", 1 },
                { "2", 2 },
                { "3", 3 },
                { "4", 4 },
                { "5", 5 },
            };

            cmbBuzzerStarting.DataSource = new BindingSource(myDictionary, null);
            cmbBuzzerStarting.DisplayMember = "Key";
            cmbBuzzerStarting.ValueMember = "Value";
            // Selects the stored zone; the handler below writes the user's choice back as an int.
            cmbBuzzerStarting.SelectedValue = this.detectionZoneConfiguration.BuzzerStartingZone;
        }

        private void cmbBuzzerStarting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.detectionZoneConfiguration.BuzzerStartingZone = (int)cmbBuzzerStarting.SelectedValue;
        }

        /// <summary>
        /// Checks the preset whose per-zone length all five zones share exactly. The tests use
        /// exact float equality, and when no test matches, no radio button is changed. Five zones
        /// of 1.0 m check the 5 m button, even though the "None" preset also uses 1.0 m.
        /// </summary>
        private void AutoSelectRadioButton()
        {
            float testValue = 0.6f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone3m.Checked = true;
            }

            testValue = 0.8f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone4m.Checked = true;
            }

            testValue = 1.0f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone5m.Checked = true;
            }

            testValue = 2.0f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone10m.Checked = true;
            }

            testValue = 3.0f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone15m.Checked = true;
            }

            testValue = 4.0f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone20m.Checked = true;
            }

            testValue = 5.0f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone25m.Checked = true;
            }

            testValue = 6.0f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone30m.Checked = true;
            }

            testValue = 9.0f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone45m.Checked = true;
            }

            testValue = 12.0f;
            if (detectionZoneConfiguration.DetectionZoneLengths[0] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[1] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[2] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[3] == testValue &&
                detectionZoneConfiguration.DetectionZoneLengths[4] == testValue)
            {
                rdbDetectionQuickZone60m.Checked = true;
            }
        }

        /// <summary>
        /// Shared by every quick-zone button, including the hidden "None" button.
        /// </summary>
        private void rdbDetectionQuickZone_Clicked(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            // The button's Text is used as the dictionary key in QuickZoneProcess, so it must
            // match a key there exactly, such as "10 m".
            this.detectionZoneConfiguration.SelectedQuickZoneName = radioButton.Text;
            QuickZoneProcess();
            // The total must be stored before Initialise, because the trigger-length and width
            // lists are built from it. For "10 m" the sum is 5 × 2 = 10.
            this.detectionZoneConfiguration.TotalDetectionLengthUsed = this.detectionZoneConfiguration.DetectionZoneLengths.Sum();
            Initialise();
        }

        /// <summary>
        /// Replaces the zone lengths and maximums with a preset chosen by SelectedQuickZoneName.
        /// Each default splits the named length evenly over five zones, so "25 m" gives 5 m per
        /// zone.
        /// </summary>
        private void QuickZoneProcess()
        {
            var myDictionary =
                new Dictionary<string, QuickZone>
                {
                    {"None", new QuickZone() {DefaultValue = new float[]{1f,1f,1f,1f,1f}, MaxValue = new float[]{56f,56f,56f,56f,56f}}},
                    {"3 m", new QuickZone() {DefaultValue = new float[]{0.6f,0.6f,0.6f,0.6f,0.6f}, MaxValue = new float[]{56f,56f,56f,56f,56f}}},
                    {"4 m", new QuickZone() {DefaultValue = new float[]{0.8f,0.8f,0.8f,0.8f,0.8f}, MaxValue = new float[]{56f,56f,56f,56f,56f}}},
                    {"5 m", new QuickZone() {DefaultValue = new float[]{1f,1f,1f,1f,1f}, MaxValue = new float[]{56f,56f,56f,56f,56f}}},
                    {"10 m", new QuickZone() {DefaultValue = new float[]{2f,2f,2f,2f,2f}, MaxValue = new float[]{52f,52f,52f,52f,52f}}},
                    {"15 m", new QuickZone() {DefaultValue = new float[]{3f,3f,3f,3f,3f}, MaxValue = new float[]{48f,48f,48f,48f,48f}}},
                    {"20 m", new QuickZone() {DefaultValue = new float[]{4f,4f,4f,4f,4f}, MaxValue = new float[]{44f,44f,44f,44f,44f}}},
                    {"25 m", new QuickZone() {DefaultValue = new float[]{5f,5f,5f,5f,5f}, MaxValue = new float[]{40f,40f,40f,40f,40f}}},
                    {"30 m", new QuickZone() {DefaultValue = new float[]{6f,6f,6f,6f,6f}, MaxValue = new float[]{36f,36f,36f,36f,36f}}},
                    {"45 m", new QuickZone() {DefaultValue = new float[]{9f,9f,9f,9f,9f}, MaxValue = new float[]{24f,24f,24f,24f,24f}}},
                    {"60 m", new QuickZone() {DefaultValue = new float[]{12f,12f,12f,12f,12f}, MaxValue = new float[]{12f,12f,12f,12f,12f}}},
                };

            QuickZone zoneData;
            // TryGetValue leaves zoneData null when the name is not a key, so
            // SelectedQuickZoneName must be one of the names above.
            myDictionary.TryGetValue(this.detectionZoneConfiguration.SelectedQuickZoneName, out zoneData);

            // The arrays are created on each call, so the configuration never shares them with an
            // earlier preset.
            this.detectionZoneConfiguration.DetectionZoneLengths = zoneData.DefaultValue;
            this.detectionZoneConfiguration.DetectionZoneMaximumValue = zoneData.MaxValue;
        }

        /// <summary>
        /// Rebuilds the width list for the current total and raises the stored width to the
        /// smallest allowed value if it has fallen below it.
        /// </summary>
        private void UpdateDetectionZoneWidth()
        {
            var dictionaryComboBoxLengths = _calculateDetectionZoneWidthProcess.CalculateDetectionZoneWidth(this.detectionZoneConfiguration.TotalDetectionLengthUsed);

            // The current selection is read before rebinding, because setting a new DataSource
            // resets the selection. With no selection yet, the stored width is used.
            float workingValue = this.detectionZoneConfiguration.DetectionZoneWidth;

            if (cmbDetectionZoneWidth.SelectedValue != null)
            {
                workingValue = (float)cmbDetectionZoneWidth.SelectedValue;
            }

            this.cmbDetectionZoneWidth.DataSource = new BindingSource(dictionaryComboBoxLengths, null);
            this.cmbDetectionZoneWidth.DisplayMember = "Key";
            this.cmbDetectionZoneWidth.ValueMember = "Value";

            // The first dictionary entry is taken as the minimum allowed width, so the dictionary
            // must not be empty.
            KeyValuePair<string, float> minimumValue = dictionaryComboBoxLengths.First();

            if (workingValue < minimumValue.Value)
            {
                this.detectionZoneConfiguration.DetectionZoneWidth = minimumValue.Value;
                MessageBox.Show(this, "Detection Zone Width has been modified to match the value allowed for this Total Detection Length.", "Setup Changed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Shows either the unchanged stored width or the raised minimum.
            this.cmbDetectionZoneWidth.SelectedValue = this.detectionZoneConfiguration.DetectionZoneWidth;
        }

        private void cmbDetectionZoneWidth_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.detectionZoneConfiguration.DetectionZoneWidth = (float)cmbDetectionZoneWidth.SelectedValue;
        }

        /// <summary>
        /// Rebuilds the trigger length list for the current total and lowers the stored trigger
        /// length when the previously selected value exceeds the total.
        /// </summary>
        private void UpdateTriggerOutputLengthValues()
        {
            var dictionaryComboBoxLengths = _calculateComboBoxLengthsProcess.CalculateComboBoxLengths(this.detectionZoneConfiguration.TotalDetectionLengthUsed, false);

            // With no earlier selection the working value is 0, so the clamp below never applies
            // on the first fill.
            float workingValue = 0.0f;

            if (this.cmbTriggerOutputLength.SelectedValue != null)
            {
                workingValue = (float)cmbTriggerOutputLength.SelectedValue;
            }

            this.cmbTriggerOutputLength.DataSource = new BindingSource(dictionaryComboBoxLengths, null);
            this.cmbTriggerOutputLength.DisplayMember = "Key";
            this.cmbTriggerOutputLength.ValueMember = "Value";

            // Example: a selected trigger of 20 m with a new total of 15 m stores 15 m as the
            // trigger length.
            if (workingValue > this.detectionZoneConfiguration.TotalDetectionLengthUsed)
            {
                this.detectionZoneConfiguration.TriggerOutputLength = this.detectionZoneConfiguration.TotalDetectionLengthUsed;
            }

            this.cmbTriggerOutputLength.SelectedValue = this.detectionZoneConfiguration.TriggerOutputLength;
        }

        private void cmbTriggerOutputLength_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.detectionZoneConfiguration.TriggerOutputLength = (float)cmbTriggerOutputLength.SelectedValue;
        }

        /// <summary>
        /// Gives each zone combo box its own value list, bounded by that zone's maximum, and
        /// selects the stored length.
        /// </summary>
        private void PopulateDetectionZoneComboBoxes()
        {


            for (int i = 0; i < comboBoxes.Count; i++)
            {
                var dictionaryComboBoxLengths = _calculateComboBoxLengthsProcess.CalculateComboBoxLengths(this.detectionZoneConfiguration.DetectionZoneMaximumValue[i], true);

                ComboBox comboBox = comboBoxes[i];

                comboBox.DataSource = new BindingSource(dictionaryComboBoxLengths, null);
                comboBox.DisplayMember = "Key";
                comboBox.ValueMember = "Value";
                comboBox.SelectedValue = this.detectionZoneConfiguration.DetectionZoneLengths[i];
                // Tag keeps the length shown, so cmbDetectionZone_SelectionChangeCommitted can
                // restore it after rejecting a choice.
                comboBox.Tag = this.detectionZoneConfiguration.DetectionZoneLengths[i];
            }
        }

        /// <summary>
        /// Handles a manual zone length change and recalculates everything that depends on the
        /// total length.
        /// </summary>
        private void cmbDetectionZone_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var cmbDetectionZone = (ComboBox)sender;

            // Values below 1.0 (0.6 m and 0.8 m) belong to the 3 m and 4 m quick zones only, so
            // the old value in Tag is restored and nothing else changes.
            if ((float)cmbDetectionZone.SelectedValue < 1.0f)
            {
                MessageBox.Show(this, "0.6 m and 0.8 m may only be selected via Quick Zones.", "Invalid Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbDetectionZone.SelectedValue = cmbDetectionZone.Tag;
                return;
            }

            // Checking the hidden "None" button clears the visible quick-zone buttons, because a
            // manual length leaves the presets.
            rdbDetectionQuickZoneNone.Checked = true;
            this.detectionZoneConfiguration.SelectedQuickZoneName = "None";
            this.detectionZoneConfiguration.DetectionZoneLengths = Convert_ComboxBoxesValue_ToFloatArray();
            // Must run before CalculateMaximumComboBoxValue, which reads the new total, and before
            // the trigger and width updates, which use it.
            Set_CurrentTotalDetectionLength_FromCombos();
            this.detectionZoneConfiguration.DetectionZoneMaximumValue = CalculateMaximumComboBoxValue();
            // Rebinds all five combo boxes, so each zone's upper limit follows the space left by
            // the other zones.
            PopulateDetectionZoneComboBoxes();
            UpdateTriggerOutputLengthValues();
            UpdateDetectionZoneWidth();
        }

        /// <summary>
        /// Each zone may grow by whatever remains of 60 m after the current total. Example: zones
        /// of 2 m each give a total of 10, a spare of 50 and a maximum of 52 per zone.
        /// </summary>
        private float[] CalculateMaximumComboBoxValue()
        {
            float currentLength = this.detectionZoneConfiguration.TotalDetectionLengthUsed;

            // A total of exactly 3.0 is treated as 4.0, which leaves a spare of 56.
            if (currentLength == 3.0f)
            {
                currentLength = 4.0f;
            }

            float remainingSpare = 60.0f - currentLength;
            List<float> slack = new List<float>();

            for (int i = 0; i < comboBoxes.Count; i++)
            {
                slack.Add(this.detectionZoneConfiguration.DetectionZoneLengths[i] + remainingSpare);
            }
            return slack.ToArray();
        }

        /// <summary>
        /// Records the value shown before the drop-down opens, so a rejected choice can be undone
        /// to it.
        /// </summary>
        private void cmbDetectionZone_Click(object sender, EventArgs e)
        {
            var cmbDetectionZone = (ComboBox)sender;

            cmbDetectionZone.Tag = (float)cmbDetectionZone.SelectedValue;
        }

        private void Set_CurrentTotalDetectionLength_FromCombos()
        {
            // Sums the stored lengths, not the combo boxes. The label is formatted to one decimal,
            // such as "12.5 m".
            float currentTotalASI3Length = this.detectionZoneConfiguration.DetectionZoneLengths.Sum();
            this.detectionZoneConfiguration.TotalDetectionLengthUsed = currentTotalASI3Length;

            this.lblTotalDetectionLengthValue.Text = $"{currentTotalASI3Length:n1} m";
        }

        /// <summary>
        /// Reads the combo boxes in zone order into a new array.
        /// </summary>
        private float[] Convert_ComboxBoxesValue_ToFloatArray()
        {
            List<float> detectionLengths = new List<float>();

            foreach (ComboBox cb in comboBoxes)
            {
                if ((float)cb.SelectedValue < 1.0f)
                {
                    detectionLengths.Add(1.0f); // Imitates Custom setup to prevent Quick Zone behaviour
                }
                else
                {
                    detectionLengths.Add((float)cb.SelectedValue);
                }
            }

            return detectionLengths.ToArray();
        }

        /// <summary>
        /// Order matters: maximums before the combo boxes are filled, the total before the trigger
        /// and width lists, and the radio buttons last, once the lengths are final.
        /// </summary>
        private void Initialise()
        {
            // Writes to the MainForm configuration directly rather than through this form's field.
            MainForm.detectionZoneConfiguration.DetectionZoneMaximumValue = CalculateMaximumComboBoxValue();
            this.SetUpBuzzerComboBox();
            this.PopulateDetectionZoneComboBoxes();
            this.Set_CurrentTotalDetectionLength_FromCombos();
            this.UpdateTriggerOutputLengthValues();
            this.UpdateDetectionZoneWidth();
            this.AutoSelectRadioButton();
        }

        /// <summary>
        /// Runs when any form raises the parent's change event, including this form's Apply.
        /// </summary>
        private void ParentForm_ConfigurationChanged(bool loadedFromConfig)
        {
            // MainForm may now hold another configuration object, so the reference is taken again
            // before anything is rebuilt.
            LoadConfiguration();

            this.detectionZoneConfiguration.DetectionZoneMaximumValue = CalculateMaximumComboBoxValue();

            Initialise();

            // A configuration loaded from a file first drops any quick-zone selection.
            // AutoSelectRadioButton below checks a preset again if all five lengths match one.
            if (loadedFromConfig)
            {
                rdbDetectionQuickZoneNone.Checked = true;
            }

            // Recomputed after Initialise, so the stored maximums reflect the total that
            // Initialise has just set.
            this.detectionZoneConfiguration.DetectionZoneMaximumValue = CalculateMaximumComboBoxValue();
            this.AutoSelectRadioButton();
        }

        private void LoadConfiguration()
        {
            detectionZoneConfiguration = MainForm.detectionZoneConfiguration;
        }

        /// <summary>
        /// Only closes the form; each change was already written into detectionZoneConfiguration
        /// when it was committed.
        /// </summary>
        private void btnDetectionZoneSetupCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion DEFAULT CODE

        #region Window Messages
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // The parent is refreshed once at the start of a drag, and only if a move happened
                // outside a drag since the last refresh. refreshNeeded starts true, so the first
                // drag always refreshes. It is refreshed again when each drag ends.
                case WM_ENTERSIZEMOVE:
                    Ignore_WM_MOVE = true;
                    if (refreshNeeded)
                    {
                        (this.MdiParent as MainForm).Refresh();
                        refreshNeeded = false;
                    }
                    break;
                case WM_EXITSIZEMOVE:
                    Ignore_WM_MOVE = false;
                    (this.MdiParent as MainForm).Refresh();
                    break;
                case WM_MOVE:
                    if (!Ignore_WM_MOVE)
                    {
                        refreshNeeded = true;
                    }
                    break;
            }

            // Every message, handled or not, still goes to the default handler, so moving and
            // sizing keep working.
            base.WndProc(ref m);
        }
        #endregion Window Messages
    }
}
