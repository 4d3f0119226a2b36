/*
 * Edits the blind zone part of the static MainForm.blindZoneConfiguration through an MDI child
 * form: five zone lengths, a row of preset totals, a width, and up to ten of twenty cells. The
 * handlers write straight into the static configuration. formblindZoneConfiguration holds the
 * values to restore on Cancel or close. Load builds the control lists and subscribes to the
 * parent's ConfigurationChanged, then Initialise selects the preset, fills the length combos,
 * checks the stored cells and fills the width list. Every limit comes from
 * MainForm.detectionZoneConfiguration: the blind total may not exceed the detection total, and the
 * width list runs from a minimum set by the blind total up to the detection width. Apply stores
 * the cells, total and width, refreshes the snapshot and raises the parent event, which makes this
 * form reload.
 */
using Models;
using System.Text.Json;
using System.IO.Ports;

namespace UserInterfaceLayer.SetupForms
{
    /// <summary>
    /// Child setup form for the five blind zone lengths, the quick-zone presets, the blind zone
    /// width and up to ten blind cells.
    /// </summary>
    public class BlindZoneSetup : Form
    {

        /// <summary>
        /// Snapshot taken on load, on each ConfigurationChanged and on Apply. Cancel and closing
        /// write it back to MainForm.blindZoneConfiguration, which the handlers edit directly while
        /// the form is open.
        /// </summary>
        public BlindZoneConfiguration formblindZoneConfiguration = new BlindZoneConfiguration();

        /// <summary>
        /// The five length combos, zone 1 first after Load reverses them; index j lines up with
        /// BlindZoneLengths[j] and BlindZoneMaximumValue[j].
        /// </summary>
        private List<ComboBox> comboBoxes;

        /// <summary>
        /// The preset buttons, including the hidden None button, in the group's Controls order;
        /// every lookup matches on Text, so the order does not matter.
        /// </summary>
        private List<RadioButton> radioButtons;

        /// <summary>
        /// The twenty cell boxes in the group's Controls order, chbBlindCell20 first;
        /// BlindCellSelectedSelection and PopulateCheckBoxes count cell numbers down from 20 along
        /// this order.
        /// </summary>
        private List<CheckBox> checkBoxes;

        //true if formevent is in the middle of a WM_MOVE Message
        private bool Ignore_WM_MOVE;

        //True if Refresh is needed after Form has moved
        private bool refreshNeeded;

        private System.ComponentModel.IContainer components;
        private GroupBox grpBlindZoneLength;
        private Label lblMeter5;
        private Label lblMeter4;
        private Label lblMeter3;
        private Label lblMeter2;
        private Label lblMeter1;
        private ComboBox cmbBlindZone5;
        private ComboBox cmbBlindZone4;
        private ComboBox cmbBlindZone3;
        private ComboBox cmbBlindZone2;
        private ComboBox cmbBlindZone1;
        private Label lblBlindZone5;
        private Label lblBlindZone4;
        private Label lblBlindZone3;
        private Label lblBlindZone2;
        private Label lblBlindZone1;
        private GroupBox grpQuickZoneBlindAreaLength;
        private RadioButton rdbBlindQuickZone30m;
        private RadioButton rdbBlindQuickZone10m;
        private RadioButton rdbBlindQuickZone25m;
        private RadioButton rdbBlindQuickZone5m;
        private RadioButton rdbBlindQuickZone20m;
        private RadioButton rdbBlindQuickZone4m;
        private RadioButton rdbBlindQuickZone15m;
        private RadioButton rdbBlindQuickZone3m;
        private RadioButton rdbBlindQuickZoneNone;
        private Label lblBlindZone;
        private ComboBox cmbBlindZone;
        private Label label1;
        private GroupBox grpBlindCellsSelection;
        private CheckBox chbBlindCell20;
        private CheckBox chbBlindCell19;
        private CheckBox chbBlindCell18;
        private CheckBox chbBlindCell17;
        private CheckBox chbBlindCell16;
        private CheckBox chbBlindCell15;
        private CheckBox chbBlindCell14;
        private CheckBox chbBlindCell13;
        private CheckBox chbBlindCell12;
        private CheckBox chbBlindCell11;
        private CheckBox chbBlindCell10;
        private CheckBox chbBlindCell9;
        private CheckBox chbBlindCell8;
        private CheckBox chbBlindCell7;
        private CheckBox chbBlindCell6;
        private CheckBox chbBlindCell5;
        private CheckBox chbBlindCell4;
        private CheckBox chbBlindCell3;
        private CheckBox chbBlindCell2;
        private CheckBox chbBlindCell1;
        private Label lblBlindZoneLessOrEqualDetectionArea;
        private Button btnBlindZoneSetupCancel;
        private Button btnBlindZoneSetupApply;

        /// <summary>
        /// Only builds and wires the controls; configuration data is read in Load, because Load
        /// needs MdiParent.
        /// </summary>
        public BlindZoneSetup()
        {
            InitializeComponent();
        }

        private void BlindZoneSetup_Load(object sender, EventArgs e)
        {
            // The form must be opened as an MDI child of MainForm, since the parent's event is
            // subscribed here.
            MainForm mainForm = MdiParent as MainForm;
                     
            // Taken before anything is edited, so a Cancel straight after opening restores the
            // configuration as it was when the form opened.
            UpdateFormModel();

            // Removed again in BlindZoneSetup_FormClosed.
            mainForm.ConfigurationChanged += ParentForm_ConfigurationChanged;

            // The lists must exist before Initialise, which fills and reads them.
            comboBoxes = grpBlindZoneLength.Controls.OfType<ComboBox>().ToList();
            // Not reversed, because radio buttons are only ever found by their Text.
            radioButtons = grpQuickZoneBlindAreaLength.Controls.OfType<RadioButton>().ToList();
            checkBoxes = grpBlindCellsSelection.Controls.OfType<CheckBox>().ToList();
            // Controls are added from cmbBlindZone5 down to cmbBlindZone1, so reversing puts the
            // first zone at index 0. Every loop pairs comboBoxes[j] with BlindZoneLengths[j] and
            // with the maximum array.
            comboBoxes.Reverse();
            
           

            // Runs last, because it uses all three lists built above.
            Initialise();
        }

        /// <summary>
        /// Copies six members of the static configuration into the snapshot. The arrays are
        /// assigned by reference. The snapshot keeps its old lengths and maximums only because this
        /// form's handlers replace those arrays rather than write into their elements.
        /// </summary>
        private void UpdateFormModel()
        {
            formblindZoneConfiguration.BlindZoneLengths = MainForm.blindZoneConfiguration.BlindZoneLengths;
            formblindZoneConfiguration.TotalBlindZoneLengthUsed = MainForm.blindZoneConfiguration.TotalBlindZoneLengthUsed;
            formblindZoneConfiguration.SelectedBlindZoneQuickZoneName = MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName;
            formblindZoneConfiguration.BlindZoneWidth = MainForm.blindZoneConfiguration.BlindZoneWidth;
            formblindZoneConfiguration.BlindCellsSelection = MainForm.blindZoneConfiguration.BlindCellsSelection;
            formblindZoneConfiguration.BlindZoneMaximumValue = MainForm.blindZoneConfiguration.BlindZoneMaximumValue;
            
        }

        /// <summary>
        /// PopulateCheckBoxes only ever checks boxes, so all are cleared first. Otherwise cells
        /// from the old configuration would stay checked and could push the count past ten.
        /// </summary>
        private void ParentForm_ConfigurationChanged(bool loadedFromConfig)
        {
            // Refreshes the snapshot so that a later Cancel restores the newly changed
            // configuration rather than the one from when the form opened.
            UpdateFormModel();

            if (loadedFromConfig) 
            {                 
                // Clears any preset left checked from before the reload, before Initialise applies
                // the stored name.
                rdbBlindQuickZoneNone.Checked = true;
            }
            foreach (var checkbox in checkBoxes) 
            {
                // Each uncheck raises chbBlindCell_CheckedChanged, but the count only falls, so no
                // warning appears.
                checkbox.Checked = false;
            }
            Initialise();
        }

        private void Initialise()
        {
            // A stored preset name is applied first. AutoSelectRadioButton may then still check a
            // preset whose share equals all five lengths, so five lengths of 1 m show as 5 m even
            // when the name is None.
            if (MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName != "None")
            {
                // Besides checking the button, this overwrites the stored lengths with the
                // preset's defaults.
                SetQuickZone_FromConfiguration();
            }
            else
            {
                // The None button is hidden (Visible is false in the designer), so checking it
                // leaves no visible preset selected.
                rdbBlindQuickZoneNone.Checked = true; 
            }

            AutoSelectRadioButton();

            // Recomputes the maximums and rebinds all five length combos from the current lengths.
            PopulateBlindZoneComboBoxes();

            PopulateCheckBoxes();

            // Runs after the lengths are final, because the minimum width depends on their sum.
            UpdateBlindZoneWidth();
        }

        /// <summary>
        /// Seven independent checks. Since all five lengths must equal one value, at most one can
        /// match. When none matches, whichever button was checked before stays checked.
        /// </summary>
        private void AutoSelectRadioButton()
        {
            // Each preset splits its total evenly over the five zones, from 0.6 × 5 = 3 m up to 6
            // × 5 = 30 m. The comparison is exact, so only lengths equal to these float literals
            // match.
            float quickZone =.6f;

            if (formblindZoneConfiguration.BlindZoneLengths[0] == quickZone &&
                formblindZoneConfiguration.BlindZoneLengths[1] == quickZone &&
                formblindZoneConfiguration.BlindZoneLengths[2] == quickZone &&
                formblindZoneConfiguration.BlindZoneLengths[3] == quickZone &&
                formblindZoneConfiguration.BlindZoneLengths[4] == quickZone)
            {
                rdbBlindQuickZone3m.Checked = true;
            }

            quickZone = .8f;

            if (formblindZoneConfiguration.BlindZoneLengths[0] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[1] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[2] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[3] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[4] == quickZone)
            {
                rdbBlindQuickZone4m.Checked = true;
            }

            quickZone = 1f;

            if (formblindZoneConfiguration.BlindZoneLengths[0] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[1] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[2] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[3] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[4] == quickZone)
            {
                rdbBlindQuickZone5m.Checked = true;
            }

            quickZone = 2f;

            if (formblindZoneConfiguration.BlindZoneLengths[0] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[1] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[2] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[3] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[4] == quickZone)
            {
                rdbBlindQuickZone10m.Checked = true;
            }

            quickZone = 3f;

            if (formblindZoneConfiguration.BlindZoneLengths[0] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[1] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[2] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[3] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[4] == quickZone)
            {
                rdbBlindQuickZone15m.Checked = true;
            }

            quickZone = 4f;

            if (formblindZoneConfiguration.BlindZoneLengths[0] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[1] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[2] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[3] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[4] == quickZone)
            {
                rdbBlindQuickZone20m.Checked = true;
            }

            quickZone = 5f;

            if (formblindZoneConfiguration.BlindZoneLengths[0] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[1] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[2] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[3] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[4] == quickZone)
            {
                rdbBlindQuickZone25m.Checked = true;
            }

            quickZone = 6f;

            if (formblindZoneConfiguration.BlindZoneLengths[0] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[1] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[2] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[3] == quickZone &&
            formblindZoneConfiguration.BlindZoneLengths[4] == quickZone)
            {
                rdbBlindQuickZone30m.Checked = true;
            }
        }

        /// <summary>
        /// Checks the button whose Text equals the stored preset name. For any name other than
        /// None, it then replaces the five lengths with that preset's defaults, recomputes the
        /// maximums and rebinds the combos.
        /// </summary>
        private void SetQuickZone_FromConfiguration()
        {
            // These two names have no button and no entry in the table below, so they are turned
            // into None before the lookup.
            if (MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName == "45 m" ||
                MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName == "60 m")
            {
                rdbBlindQuickZoneNone.Checked = true;
                // The stored name is changed as well, so the lookup below is skipped and later
                // reloads see None.
                MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName = "None";
            }
            else
            {
                // If no button text matches the stored name, no button changes.
                foreach (var radioButton in radioButtons)
                {
                    if (radioButton.Text == MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName)
                    {
                        radioButton.Checked = true;
                        break;
                    }
                }
            }

            // Keys must equal the radio button texts, since the selected name comes from
            // radioButton.Text. Each DefaultValue is the preset total divided by five.
            Dictionary<string, QuickZone> quickZoneLengths = new Dictionary<string, QuickZone>()
            {
                {"None", new QuickZone() {DefaultValue = new float[] { 1f, 1f, 1f, 1f, 1f },MaxValue = new float[] { 56f, 56f, 56f, 56f, 56f } } },
                {"3 m", new QuickZone() {DefaultValue = new float[] { .6f, .6f, .6f, .6f, .6f },MaxValue = new float[] { 56f, 56f, 56f, 56f, 56f } } },
                {"4 m", new QuickZone() {DefaultValue =new float[] { .8f, .8f, .8f, .8f, .8f },MaxValue = new float[] { 56f, 56f, 56f, 56f, 56f } } },
                {"5 m", new QuickZone() {DefaultValue = new float[] { 1f, 1f, 1f, 1f, 1f }, MaxValue = new float[] { 56f, 56f, 56f, 56f, 56f } } },
                {"10 m", new QuickZone() {DefaultValue = new float[] { 2f, 2f, 2f, 2f, 2f }, MaxValue = new float[] { 52f, 52f, 52f, 52f, 52f } } },
                {"15 m", new QuickZone() {DefaultValue = new float[] { 3f, 3f, 3f, 3f, 3f }, MaxValue = new float[] { 48f, 48f, 48f, 48f, 48f } } },
                {"20 m", new QuickZone() {DefaultValue = new float[] { 4f, 4f, 4f, 4f, 4f }, MaxValue = new float[] { 44f, 44f, 44f, 44f, 44f } } },
                {"25 m", new QuickZone() {DefaultValue = new float[] { 5f, 5f, 5f, 5f, 5f }, MaxValue = new float[] { 40f, 40f, 40f, 40f, 40f } } },
                {"30 m", new QuickZone() {DefaultValue = new float[] { 6f, 6f, 6f, 6f, 6f }, MaxValue = new float[] { 36f, 36f, 36f, 36f, 36f } } }
            };

            // Example: "15 m" gives lengths 3, 3, 3, 3, 3, summing to 15. With a detection total
            // of 20, 5 remains, so each maximum is 8. Each combo then lists 0.6, 0.8, 1.0 … 8.0
            // and selects 3.0.
            if (MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName != "None")
            {
                quickZoneLengths.TryGetValue(MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName, out QuickZone? quickZone);
                // The dictionary is built on every call, so each preset selection stores a fresh
                // array.
                MainForm.blindZoneConfiguration.BlindZoneLengths = quickZone.DefaultValue;
                MainForm.blindZoneConfiguration.BlindZoneMaximumValue = CalculateMaximumComboBoxValue();
                PopulateBlindZoneComboBoxes();
            }
        }

        /// <summary>
        /// The radio button is already checked when Click fires, so a refused choice has to restore
        /// the previous check.
        /// </summary>
        private void rdbBlindQuickZone_Click(object sender, EventArgs e)
        {
            // Only the buttons in the quick zone group are wired to this handler.
            RadioButton radioButton = (RadioButton)sender;

            var isValid = ValidateBlindZoneSelection(radioButton.Text);

            if (isValid)
            {
                // Stored first because SetQuickZone_FromConfiguration reads the name from the
                // static configuration.
                MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName = radioButton.Text;
                SetQuickZone_FromConfiguration();
                // The width follows the new total. Example: choosing 15 m raises the minimum to
                // 5.0, so a stored width of 4.0 becomes 5.0 and a warning is shown.
                UpdateBlindZoneWidth();
            }
            else
            {
                //Loop through radiobuttons to deselect erroneous additional selections
                foreach (var rb in radioButtons)
                {
                    if (rb.Text == MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName)
                    {
                        rb.Checked = true;
                        rb.Focus();
                    }
                    else
                    {
                        rb.Checked = false;
                    }
                }
            }

        }

        /// <summary>
        /// Compares the preset total with TotalDetectionLengthUsed. On refusal it shows a warning
        /// owned by this form and returns false.
        /// </summary>
        private bool ValidateBlindZoneSelection(string selectedRadioButton)
        {//Blind Zone total Length should be <= Detection Zone total Length
            // "None" gives 0 because "No" does not parse, so that choice always passes. "15 m"
            // gives 15 and is refused only when the detection total is below 15; equal totals are
            // allowed.
            if (Convert_RadioButtonText_ToFloat(selectedRadioButton) > MainForm.detectionZoneConfiguration.TotalDetectionLengthUsed)
            {// result of validation if radiobutton quick zone is chosen causes blindzonelength >= detectionzonelength then invalid
                MessageBox.Show(this, "The total blind length must be less than or equal to total detection length", "Invalid Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Drops the last two characters, so "25 m" becomes "25". Texts must end in " m" for a
        /// number to be read.
        /// </summary>
        private float Convert_RadioButtonText_ToFloat(string selectedText)
        {//convert text "x m" to float x
            float number;
            // float.TryParse without a format provider uses the current culture; the preset texts
            // are whole numbers, so no decimal separator is involved.
            bool isSuccessful = float.TryParse(selectedText.Substring(0, selectedText.Length - 2), out number);

            if (!isSuccessful)
            {
                // A text that does not parse counts as 0 m, which passes validation whenever the
                // detection total is not negative.
                return 0f;
            }
            else { return number; }
        }

        /// <summary>
        /// Builds the allowed widths as text-to-value pairs, rebinds the width combo, raises the
        /// stored width to the minimum if it is lower, and selects the stored width.
        /// </summary>
        private void UpdateBlindZoneWidth()
        {
            // The minimum width depends on the blind total. Example: five zones of 2 m give 10 m
            // and a minimum of 4.0. With a detection width of 6 the list is 4.0, 4.5 … 6.0. When
            // the minimum exceeds the detection width, the loop adds nothing and the list holds
            // the minimum alone.
            var totalBlindZone = MainForm.blindZoneConfiguration.BlindZoneLengths.Sum();
            // The argument is the blind total, even though the parameter is named after detection
            // length.
            var minWidthValue = CalculateMiniumZoneWidthFromTotalDetectionLength(totalBlindZone);
            // Keys are the one-decimal texts. When the minimum exceeds the detection width, only
            // the single entry is added and the loop does not run. Otherwise the loop starts at
            // the minimum. Either way no key is added twice.
            Dictionary<string, float> blindZoneMaxWidth = new Dictionary<string, float>();

            //if the min value is larger than the value of the detectionzone, add it to the combobox
            if (minWidthValue > MainForm.detectionZoneConfiguration.DetectionZoneWidth)
                blindZoneMaxWidth.Add(string.Format("{0:n1}", minWidthValue), minWidthValue);

            //continue to add additional values, from minWidthValue to the value of the detectionzone width
            for (float i = minWidthValue; i <= MainForm.detectionZoneConfiguration.DetectionZoneWidth; i = i + .5f)
            {
                // "{0:n1}" gives one decimal place in the current culture, for example "4.5".
                blindZoneMaxWidth.Add(string.Format("{0:n1}", i), i);
            }
            // Before the first binding cmbBlindZone has no data source, so SelectedValue is null
            // and the stored width is used.
            float currentSelectedBlindZoneValue = MainForm.blindZoneConfiguration.BlindZoneWidth;
            // With ValueMember set to "Value", SelectedValue is the boxed float from the
            // dictionary pair, hence the cast.
            if (cmbBlindZone.SelectedValue != null)
                currentSelectedBlindZoneValue = (float)cmbBlindZone.SelectedValue;

            //Rebind combobox to the updated blind zone min and max widths
            cmbBlindZone.DataSource = new BindingSource(blindZoneMaxWidth, null);
            // DataSource is assigned before these members, as for the length combos.
            cmbBlindZone.DisplayMember = "Key";
            cmbBlindZone.ValueMember = "Value";
            
            //if previously set width is less than the minimum, show a warning, and set the combobox and model values to the minimum
            if (currentSelectedBlindZoneValue < minWidthValue) 
            { 
                MainForm.blindZoneConfiguration.BlindZoneWidth = minWidthValue;
                MessageBox.Show(this, "Blind Zone Width has been modified to match value allowed for this Blind Area Total Length.", "Setup Changed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // After a clamp, the stored width is the minimum, which is always the list's first
            // entry. The width the user committed earlier is already stored by
            // cmbBlindZoneWidth_SelectionChangeCommitted.
            cmbBlindZone.SelectedValue = MainForm.blindZoneConfiguration.BlindZoneWidth;            
        }

        /// <summary>
        /// Maps a blind total to the least allowed width. For example, 3 m and 4 m give 2.0, 15 m
        /// gives 5.0, and 20.5 m or more gives 7.0.
        /// </summary>
        public float CalculateMiniumZoneWidthFromTotalDetectionLength(float totalDetectionLength)
        {
            // Every bound is exclusive. Exactly 5.0 m gives 2.5, exactly 7.5 m gives 3.5, and
            // exactly 17.5 m gives 6.0.
            if (totalDetectionLength < 5.0f)
            {
                return 2.0f;
            }
            else if (totalDetectionLength < 5.5f)
            {
                return 2.5f;
            }
            else if (totalDetectionLength < 7.5f)
            {
                return 3.0f;
            }
            else if (totalDetectionLength < 10.0f)
            {
                return 3.5f;
            }
            else if (totalDetectionLength < 12.6f)
            {
                return 4.0f;
            }
            else if (totalDetectionLength < 15.0f)
            {
                return 4.5f;
            }
            else if (totalDetectionLength < 17.5f)
            {
                return 5.0f;
            }
            else if (totalDetectionLength < 20.5f)
            {
                return 6.0f;
            }
            else if (totalDetectionLength >= 20.5)
            {
                // This branch catches every total of 20.5 or more.
                return 7.0f;
            }
            // Reached only when no comparison holds, as with NaN, which gets the widest minimum.
            return 7.0f;
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by a user choice, not when code sets
        /// SelectedValue. Rebinding in UpdateBlindZoneWidth therefore does not re-enter this
        /// handler.
        /// </summary>
        private void cmbBlindZoneWidth_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //User has selected a new value for BlindZoneWidth, so update BlindZoneWidth            
            MainForm.blindZoneConfiguration.BlindZoneWidth = (float)cmbBlindZone.SelectedValue;
        }

        /// <summary>
        /// Each list holds 0.6 and 0.8, then 1.0 up to the zone's maximum in 0.5 steps. With a
        /// maximum of 12 the list ends at "12.0". With a maximum below 1 only the two preset values
        /// remain.
        /// </summary>
        private void PopulateBlindZoneComboBoxes()
        {
            // Always recomputed from the current lengths, so callers that set the maximums just
            // before get the same result.
            MainForm.blindZoneConfiguration.BlindZoneMaximumValue = CalculateMaximumComboBoxValue();

            // comboBoxes holds five combos, so the length and maximum arrays need at least five
            // entries.
            for (var j = 0; j < comboBoxes.Count; j++)
            {
                /*
                    * Datasource used to allow property of Text (Left) and Value (Right as mirrored). Additional property of keymap could be used to shorten method by using indexof, but not currently required
                    * allowing for text removal of "m" using float.parse, currently using substring to remove.
                    */

                Dictionary<string, float> maxValue = new Dictionary<string, float>();
                // 0.6 and 0.8 are always listed so that the 3 m and 4 m presets can be shown.
                // cmbBlindZoneLength_SelectionChangeCommitted refuses them as manual choices.
                maxValue.Add("0.6", .6f);
                maxValue.Add("0.8", .8f);

                // Steps of 0.5 are exact in binary floating point, so the values do not drift.
                // Example: a maximum of 8.75 makes the list end at 8.5.
                for (float i = 1; i <= MainForm.blindZoneConfiguration.BlindZoneMaximumValue[j]; i += .5f)
                {
                    maxValue.Add(string.Format("{0:n1}", i), i);
                }

                var cmb = comboBoxes[j];
                // Assigning a new data source resets the selection, so the selection and Tag are
                // set again below.
                cmb.DataSource = new BindingSource(maxValue, null);
                cmb.DisplayMember = "Key";
                cmb.ValueMember = "Value";

                //Restrict SelectedValue to MaxValue
                if (MainForm.blindZoneConfiguration.BlindZoneLengths[j] <= MainForm.blindZoneConfiguration.BlindZoneMaximumValue[j])
                {
                    cmb.SelectedValue = MainForm.blindZoneConfiguration.BlindZoneLengths[j];
                    cmb.Tag = MainForm.blindZoneConfiguration.BlindZoneLengths[j];
                }
                else
                {
                    // The combo shows the maximum, but BlindZoneLengths[j] itself stays unchanged;
                    // the lengths are read back from the combos only in
                    // cmbBlindZoneLength_SelectionChangeCommitted.
                    cmb.SelectedValue = MainForm.blindZoneConfiguration.BlindZoneMaximumValue[j];
                    cmb.Tag = MainForm.blindZoneConfiguration.BlindZoneMaximumValue[j];
                }
            }
        }

        private void cmbBlindZoneLength_SelectionChangeCommitted(object sender, EventArgs e)
        {//User has selected a new value for this combo, so hard update configuration and call populate
            // All five length combos share this handler.
            ComboBox comboBox = (ComboBox)sender;
            // Values below 1 are only the 0.6 and 0.8 preset entries. Tag holds the value from
            // before the drop-down opened, so the combo falls back to it.
            if ((float)comboBox.SelectedValue < 1)
            {
                MessageBox.Show(this, "0.6 m and 0.8 m may only be selected via Quick Zones.", "Invalid Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting SelectedValue from code does not raise SelectionChangeCommitted again.
                comboBox.SelectedValue = comboBox.Tag;
            }
            else
            {
                // Any manual length of 1 m or more leaves the preset. Checking the hidden None
                // button clears the visible preset buttons in the same group.
                rdbBlindQuickZoneNone.Checked = true;
                // The name is kept in step with the button, so a reload does not reapply a preset
                // over the manual lengths.
                MainForm.blindZoneConfiguration.SelectedBlindZoneQuickZoneName = "None";
            }

            // The maximums are computed from BlindZoneLengths, so the lengths must be read back
            // from the combos before the maximums and the lists are rebuilt.
            Set_CurrentTotalBlindZoneDetectionLength_FromCombos();
            // Example: with a detection total of 20 and zones 2, 2, 2, 2, 2, the user sets zone 1
            // to 6. The lengths become 6, 2, 2, 2, 2, which sum to 14 and leave 6. The maximums
            // become 12, 8, 8, 8, 8, and the minimum width for 14 is 4.5.
            MainForm.blindZoneConfiguration.BlindZoneLengths = Convert_ComboxBoxesValue_ToFloatArray();
            MainForm.blindZoneConfiguration.BlindZoneMaximumValue = CalculateMaximumComboBoxValue();
            PopulateBlindZoneComboBoxes();
            UpdateBlindZoneWidth();
        }

        /// <summary>
        /// Reads the combos in zone order, zone 1 first, so the result lines up with
        /// BlindZoneLengths.
        /// </summary>
        private float[] Convert_ComboxBoxesValue_ToFloatArray()
        {
            List<float> result = new List<float>();
            foreach (var comboBox in comboBoxes)
            {
                result.Add((float)comboBox.SelectedValue);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Stores the sum of the selected lengths; Apply later sums BlindZoneLengths again instead.
        /// </summary>
        private void Set_CurrentTotalBlindZoneDetectionLength_FromCombos()
        {
            float total = 0;
            foreach (var comboBox in comboBoxes)
            {
                total += (float)comboBox.SelectedValue;
            }
            MainForm.blindZoneConfiguration.TotalBlindZoneLengthUsed = total;
        }

        private void cmbBlindZone_Click(object sender, EventArgs e)
        {

            // Wired to the Click event of all five length combos.
            ComboBox comboBox = (ComboBox)sender;
            // Click comes before the drop-down opens, so Tag records the value that
            // cmbBlindZoneLength_SelectionChangeCommitted reverts to.
            comboBox.Tag = (float)comboBox.SelectedValue;
        }

        /// <summary>
        /// Each zone may grow by whatever the detection total still leaves over. Example: a
        /// detection total of 20 and five zones of 2 m leave 10, so each maximum is 2 + 10 = 12.
        /// Raising any one zone to its maximum brings the blind total to exactly 20. If the blind
        /// total already exceeds the detection total, the per-zone detection lengths are used
        /// instead, so DetectionZoneLengths needs at least five entries.
        /// </summary>
        private float[] CalculateMaximumComboBoxValue()
        {
            float totalBlindZoneLength = MainForm.blindZoneConfiguration.BlindZoneLengths.Sum();
            float remainingAvailableLength = MainForm.detectionZoneConfiguration.TotalDetectionLengthUsed - totalBlindZoneLength;
            List<float> results = new List<float>();

            // Uses comboBoxes.Count, so it may only run after Load has filled comboBoxes, as every
            // caller here does.
            for (int i = 0; i < comboBoxes.Count; i++)
            {
                // Example: a detection total of 10 with a blind total of 15 leaves -5, so each
                // maximum falls back to that zone's detection length.
                if (remainingAvailableLength < 0)
                {
                    results.Add(MainForm.detectionZoneConfiguration.DetectionZoneLengths[i]);
                }
                else
                {
                    results.Add(MainForm.blindZoneConfiguration.BlindZoneLengths[i] + remainingAvailableLength);
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// Wired to all twenty boxes. It runs on every Checked change, whether made by the user or
        /// by code.
        /// </summary>
        private void chbBlindCell_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chbBlindCell = (CheckBox)sender;

            int totalCheckBoxesSelected = 0;

            foreach (CheckBox checkBox in checkBoxes)
            {
                if (checkBox.Checked)
                    totalCheckBoxesSelected++;
            }

            // Reached only by the box that has just become the eleventh checked box; ten are still
            // allowed.
            if (totalCheckBoxesSelected > 10)
            {
                MessageBox.Show("No more than 10 Blind Zones may be selected.", "Invalid Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Unchecking raises CheckedChanged again, but the count is then ten, so no second
                // message appears.
                chbBlindCell.Checked = false;
            }
        }

        /// <summary>
        /// The total is summed again from the lengths because choosing a preset sets the lengths
        /// but not TotalBlindZoneLengthUsed.
        /// </summary>
        private void btnBlindZoneSetupApply_Click(object sender, EventArgs e)
        {
            // The cells are read from the boxes now, because checking a box does not write to the
            // configuration.
            MainForm.blindZoneConfiguration.BlindCellsSelection = BlindCellSelectedSelection();
            MainForm.blindZoneConfiguration.TotalBlindZoneLengthUsed = MainForm.blindZoneConfiguration.BlindZoneLengths.Sum();
            // Taken from the combo, which after UpdateBlindZoneWidth shows the stored or clamped
            // width.
            MainForm.blindZoneConfiguration.BlindZoneWidth = (float)cmbBlindZone.SelectedValue;
            // From here the snapshot is a copy of the applied configuration, so a later Cancel or
            // close keeps what was applied. This form is subscribed to the event raised next, so
            // it reloads from that configuration.
            UpdateFormModel();
            ((MainForm)this.MdiParent).ThrowConfigurationChangedEvent();
        }

        /// <summary>
        /// Lists the checked cells, highest cell number first. Example: with cells 3 and 17
        /// checked, the result is 17, 3 followed by eight zeros.
        /// </summary>
        private int[] BlindCellSelectedSelection()
        {
            // Ten slots match the ten-cell cap in chbBlindCell_CheckedChanged. Unused slots stay
            // 0, which no cell number (1 to 20) matches.
            int[] blindCellSelection = new int[10];
            // grpBlindCellsSelection holds the boxes from chbBlindCell20 down to chbBlindCell1, so
            // the cell number starts at 20 and drops by one per box.
            int i = 20;
            var j = 0;
            foreach (CheckBox cb in checkBoxes)
            {
                if (cb.Checked)
                {
                    // j stays below ten because chbBlindCell_CheckedChanged never leaves more than
                    // ten boxes checked.
                    blindCellSelection[j] = i;
                    j++;
                }

                i--;
            }

            return blindCellSelection;
        }

        /// <summary>
        /// Only ever checks boxes, so callers clear them first when a stale selection could remain.
        /// </summary>
        private void PopulateCheckBoxes()
        {
            // Counts from 20 down to 1 to match the box order in the group. Setting Checked runs
            // the ten-cell check, which a stored selection of at most ten cells never trips.
            int currentCheckBox = 20;

            foreach (CheckBox cb in checkBoxes)
            {

                // Contains on the int array is the LINQ extension; the 0 entries never match a
                // cell number.
                if (MainForm.blindZoneConfiguration.BlindCellsSelection.Contains(currentCheckBox))
                {
                    cb.Checked = true;
                }

                currentCheckBox--;
            }
        }

        /// <summary>
        /// The snapshot object itself becomes the static configuration, discarding every edit made
        /// since the last Apply or reload.
        /// </summary>
        private void btnBlindZoneSetupCancel_Click(object sender, EventArgs e)
        {
            //Exit the Form without updating Configuration
            MainForm.blindZoneConfiguration = formblindZoneConfiguration;
            // Close raises FormClosing, which assigns the same snapshot a second time.
            Close();
        }

        /// <summary>
        /// Runs after FormClosing, so the snapshot has already been written back when the
        /// subscription is removed.
        /// </summary>
        private void BlindZoneSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Unsubscribe parent form
            MainForm? mainForm = MdiParent as MainForm;
            // Pairs with the subscription in Load, so the parent stops calling into a closed form.
            mainForm.ConfigurationChanged -= ParentForm_ConfigurationChanged;
        }

        private void cmbBlindZone1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing from the title bar restores the snapshot just as Cancel does.
        /// </summary>
        private void BlindZoneSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After an Apply, the snapshot equals the applied values, so closing keeps them.
            MainForm.blindZoneConfiguration = formblindZoneConfiguration;
        }

        /* Workaround to ensure form repaints after move, form disappears after resize/move, workaround found online at:
         * http://stackoverflow.com/questions/38004087/mdi-child-form-becomes-invisible-when-moved-form-1-draws-form-2-after-a-wm-mo
         * see MainForm.cs for details of other parts of this fix
         */
        protected override void WndProc(ref Message m)
        {
            // Listen for operating system messages.
            switch (m.Msg)
            {
                case 0x231:  // WM_ENTERSIZEMOVE
                    // While a drag is in progress, WM_MOVE messages do not set refreshNeeded.
                    Ignore_WM_MOVE = true;
                    // A refresh recorded by a move outside a drag is carried out at the start of
                    // the next drag.
                    if (refreshNeeded)
                    {//Refresh MainForm/MdiParent may have been called while form moving/resizing so needs to happen after form moving/resizing finishes
                        MainForm parent = MdiParent as MainForm;
                        parent.Refresh();
                        refreshNeeded = false;
                    }
                    break;

                case 0x232:  // WM_EXITSIZEMOVE
                    // Re-enables tracking of moves made outside a drag.
                    Ignore_WM_MOVE = false;
                    //Moving/resizing has finished, so MainForm/MdiParent can be refreshed now
                    (MdiParent as MainForm).Refresh();
                    break;

                case 0x3:  // WM_MOVE
                    if (!Ignore_WM_MOVE)
                    {//Current implementation of this setup menu only allows a single instance to be used, nonmodal, so may be acceptable to have MdiParent Refresh while form is still being moved/resized
                        // A move outside a drag only marks the parent for refresh; the refresh
                        // itself waits for the next WM_ENTERSIZEMOVE.
                        refreshNeeded = true;
                    }
                    break;
            }

            // Every message still reaches the base handler; the cases above only set flags.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Disposes the designer container only when it was created, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the Controls.Add calls sets the order of the lists built
        /// in Load. The None button starts checked and hidden. The string Tag on cmbBlindZone2 is
        /// replaced by a float when PopulateBlindZoneComboBoxes first runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlindZoneSetup));
            grpBlindZoneLength = new GroupBox();
            lblMeter5 = new Label();
            lblMeter4 = new Label();
            lblMeter3 = new Label();
            lblMeter2 = new Label();
            lblMeter1 = new Label();
            cmbBlindZone5 = new ComboBox();
            cmbBlindZone4 = new ComboBox();
            cmbBlindZone3 = new ComboBox();
            cmbBlindZone2 = new ComboBox();
            cmbBlindZone1 = new ComboBox();
            lblBlindZone5 = new Label();
            lblBlindZone4 = new Label();
            lblBlindZone3 = new Label();
            lblBlindZone2 = new Label();
            lblBlindZone1 = new Label();
            grpQuickZoneBlindAreaLength = new GroupBox();
            rdbBlindQuickZone30m = new RadioButton();
            rdbBlindQuickZone10m = new RadioButton();
            rdbBlindQuickZone25m = new RadioButton();
            rdbBlindQuickZone5m = new RadioButton();
            rdbBlindQuickZone20m = new RadioButton();
            rdbBlindQuickZone4m = new RadioButton();
            rdbBlindQuickZone15m = new RadioButton();
            rdbBlindQuickZone3m = new RadioButton();
            rdbBlindQuickZoneNone = new RadioButton();
            lblBlindZone = new Label();
            cmbBlindZone = new ComboBox();
            label1 = new Label();
            grpBlindCellsSelection = new GroupBox();
            chbBlindCell20 = new CheckBox();
            chbBlindCell19 = new CheckBox();
            chbBlindCell18 = new CheckBox();
            chbBlindCell17 = new CheckBox();
            chbBlindCell16 = new CheckBox();
            chbBlindCell15 = new CheckBox();
            chbBlindCell14 = new CheckBox();
            chbBlindCell13 = new CheckBox();
            chbBlindCell12 = new CheckBox();
            chbBlindCell11 = new CheckBox();
            chbBlindCell10 = new CheckBox();
            chbBlindCell9 = new CheckBox();
            chbBlindCell8 = new CheckBox();
            chbBlindCell7 = new CheckBox();
            chbBlindCell6 = new CheckBox();
            chbBlindCell5 = new CheckBox();
            chbBlindCell4 = new CheckBox();
            chbBlindCell3 = new CheckBox();
            chbBlindCell2 = new CheckBox();
            chbBlindCell1 = new CheckBox();
            lblBlindZoneLessOrEqualDetectionArea = new Label();
            btnBlindZoneSetupCancel = new Button();
            btnBlindZoneSetupApply = new Button();
            grpBlindZoneLength.SuspendLayout();
            grpQuickZoneBlindAreaLength.SuspendLayout();
            grpBlindCellsSelection.SuspendLayout();
            SuspendLayout();
            // 
            // grpBlindZoneLength
            // 
            grpBlindZoneLength.Controls.Add(lblMeter5);
            grpBlindZoneLength.Controls.Add(lblMeter4);
            grpBlindZoneLength.Controls.Add(lblMeter3);
            grpBlindZoneLength.Controls.Add(lblMeter2);
            grpBlindZoneLength.Controls.Add(lblMeter1);
            grpBlindZoneLength.Controls.Add(cmbBlindZone5);
            grpBlindZoneLength.Controls.Add(cmbBlindZone4);
            grpBlindZoneLength.Controls.Add(cmbBlindZone3);
            grpBlindZoneLength.Controls.Add(cmbBlindZone2);
            grpBlindZoneLength.Controls.Add(cmbBlindZone1);
            grpBlindZoneLength.Controls.Add(lblBlindZone5);
            grpBlindZoneLength.Controls.Add(lblBlindZone4);
            grpBlindZoneLength.Controls.Add(lblBlindZone3);
            grpBlindZoneLength.Controls.Add(lblBlindZone2);
            grpBlindZoneLength.Controls.Add(lblBlindZone1);
            grpBlindZoneLength.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            grpBlindZoneLength.Location = new Point(10, 38);
            grpBlindZoneLength.Margin = new Padding(3, 2, 3, 2);
            grpBlindZoneLength.Name = "grpBlindZoneLength";
            grpBlindZoneLength.Padding = new Padding(3, 2, 3, 2);
            grpBlindZoneLength.Size = new Size(177, 183);
            grpBlindZoneLength.TabIndex = 1;
            grpBlindZoneLength.TabStop = false;
            grpBlindZoneLength.Text = "Blind Zone Length";
            // 
            // lblMeter5
            // 
            lblMeter5.AutoSize = true;
            lblMeter5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblMeter5.Location = new Point(148, 156);
            lblMeter5.Name = "lblMeter5";
            lblMeter5.Size = new Size(18, 15);
            lblMeter5.TabIndex = 17;
            lblMeter5.Text = "m";
            // 
            // lblMeter4
            // 
            lblMeter4.AutoSize = true;
            lblMeter4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblMeter4.Location = new Point(148, 125);
            lblMeter4.Name = "lblMeter4";
            lblMeter4.Size = new Size(18, 15);
            lblMeter4.TabIndex = 16;
            lblMeter4.Text = "m";
            // 
            // lblMeter3
            // 
            lblMeter3.AutoSize = true;
            lblMeter3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblMeter3.Location = new Point(148, 94);
            lblMeter3.Name = "lblMeter3";
            lblMeter3.Size = new Size(18, 15);
            lblMeter3.TabIndex = 15;
            lblMeter3.Text = "m";
            // 
            // lblMeter2
            // 
            lblMeter2.AutoSize = true;
            lblMeter2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblMeter2.Location = new Point(148, 63);
            lblMeter2.Name = "lblMeter2";
            lblMeter2.Size = new Size(18, 15);
            lblMeter2.TabIndex = 14;
            lblMeter2.Text = "m";
            // 
            // lblMeter1
            // 
            lblMeter1.AutoSize = true;
            lblMeter1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblMeter1.Location = new Point(148, 32);
            lblMeter1.Name = "lblMeter1";
            lblMeter1.Size = new Size(18, 15);
            lblMeter1.TabIndex = 13;
            lblMeter1.Text = "m";
            // 
            // cmbBlindZone5
            // 
            cmbBlindZone5.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBlindZone5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cmbBlindZone5.FormattingEnabled = true;
            cmbBlindZone5.IntegralHeight = false;
            cmbBlindZone5.Location = new Point(88, 149);
            cmbBlindZone5.Margin = new Padding(3, 2, 3, 2);
            cmbBlindZone5.Name = "cmbBlindZone5";
            cmbBlindZone5.Size = new Size(54, 23);
            cmbBlindZone5.TabIndex = 11;
            cmbBlindZone5.SelectionChangeCommitted += cmbBlindZoneLength_SelectionChangeCommitted;
            cmbBlindZone5.Click += cmbBlindZone_Click;
            // 
            // cmbBlindZone4
            // 
            cmbBlindZone4.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBlindZone4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cmbBlindZone4.FormattingEnabled = true;
            cmbBlindZone4.IntegralHeight = false;
            cmbBlindZone4.Location = new Point(88, 118);
            cmbBlindZone4.Margin = new Padding(3, 2, 3, 2);
            cmbBlindZone4.Name = "cmbBlindZone4";
            cmbBlindZone4.Size = new Size(54, 23);
            cmbBlindZone4.TabIndex = 10;
            cmbBlindZone4.SelectionChangeCommitted += cmbBlindZoneLength_SelectionChangeCommitted;
            cmbBlindZone4.Click += cmbBlindZone_Click;
            // 
            // cmbBlindZone3
            // 
            cmbBlindZone3.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBlindZone3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cmbBlindZone3.FormattingEnabled = true;
            cmbBlindZone3.IntegralHeight = false;
            cmbBlindZone3.Location = new Point(88, 87);
            cmbBlindZone3.Margin = new Padding(3, 2, 3, 2);
            cmbBlindZone3.Name = "cmbBlindZone3";
            cmbBlindZone3.Size = new Size(54, 23);
            cmbBlindZone3.TabIndex = 9;
            cmbBlindZone3.SelectionChangeCommitted += cmbBlindZoneLength_SelectionChangeCommitted;
            cmbBlindZone3.Click += cmbBlindZone_Click;
            // 
            // cmbBlindZone2
            // 
            cmbBlindZone2.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBlindZone2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cmbBlindZone2.FormattingEnabled = true;
            cmbBlindZone2.IntegralHeight = false;
            cmbBlindZone2.Location = new Point(88, 56);
            cmbBlindZone2.Margin = new Padding(3, 2, 3, 2);
            cmbBlindZone2.Name = "cmbBlindZone2";
            cmbBlindZone2.Size = new Size(54, 23);
            cmbBlindZone2.TabIndex = 8;
            cmbBlindZone2.Tag = "2";
            cmbBlindZone2.SelectionChangeCommitted += cmbBlindZoneLength_SelectionChangeCommitted;
            cmbBlindZone2.Click += cmbBlindZone_Click;
            // 
            // cmbBlindZone1
            // 
            cmbBlindZone1.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBlindZone1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cmbBlindZone1.FormattingEnabled = true;
            cmbBlindZone1.IntegralHeight = false;
            cmbBlindZone1.Location = new Point(88, 25);
            cmbBlindZone1.Margin = new Padding(3, 2, 3, 2);
            cmbBlindZone1.Name = "cmbBlindZone1";
            cmbBlindZone1.Size = new Size(54, 23);
            cmbBlindZone1.TabIndex = 7;
            cmbBlindZone1.SelectedIndexChanged += cmbBlindZone1_SelectedIndexChanged;
            cmbBlindZone1.SelectionChangeCommitted += cmbBlindZoneLength_SelectionChangeCommitted;
            cmbBlindZone1.Click += cmbBlindZone_Click;
            // 
            // lblBlindZone5
            // 
            lblBlindZone5.AutoSize = true;
            lblBlindZone5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblBlindZone5.Location = new Point(11, 152);
            lblBlindZone5.Name = "lblBlindZone5";
            lblBlindZone5.Size = new Size(73, 15);
            lblBlindZone5.TabIndex = 4;
            lblBlindZone5.Text = "Blind Zone 5";
            // 
            // lblBlindZone4
            // 
            lblBlindZone4.AutoSize = true;
            lblBlindZone4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblBlindZone4.Location = new Point(11, 121);
            lblBlindZone4.Name = "lblBlindZone4";
            lblBlindZone4.Size = new Size(73, 15);
            lblBlindZone4.TabIndex = 3;
            lblBlindZone4.Text = "Blind Zone 4";
            // 
            // lblBlindZone3
            // 
            lblBlindZone3.AutoSize = true;
            lblBlindZone3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblBlindZone3.Location = new Point(11, 90);
            lblBlindZone3.Name = "lblBlindZone3";
            lblBlindZone3.Size = new Size(73, 15);
            lblBlindZone3.TabIndex = 2;
            lblBlindZone3.Text = "Blind Zone 3";
            // 
            // lblBlindZone2
            // 
            lblBlindZone2.AutoSize = true;
            lblBlindZone2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblBlindZone2.Location = new Point(11, 59);
            lblBlindZone2.Name = "lblBlindZone2";
            lblBlindZone2.Size = new Size(73, 15);
            lblBlindZone2.TabIndex = 1;
            lblBlindZone2.Text = "Blind Zone 2";
            // 
            // lblBlindZone1
            // 
            lblBlindZone1.AutoSize = true;
            lblBlindZone1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblBlindZone1.Location = new Point(11, 28);
            lblBlindZone1.Name = "lblBlindZone1";
            lblBlindZone1.Size = new Size(73, 15);
            lblBlindZone1.TabIndex = 0;
            lblBlindZone1.Text = "Blind Zone 1";
            // 
            // grpQuickZoneBlindAreaLength
            // 
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZone30m);
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZone10m);
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZone25m);
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZone5m);
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZone20m);
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZone4m);
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZone15m);
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZone3m);
            grpQuickZoneBlindAreaLength.Controls.Add(rdbBlindQuickZoneNone);
            grpQuickZoneBlindAreaLength.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            grpQuickZoneBlindAreaLength.Location = new Point(196, 38);
            grpQuickZoneBlindAreaLength.Margin = new Padding(3, 2, 3, 2);
            grpQuickZoneBlindAreaLength.Name = "grpQuickZoneBlindAreaLength";
            grpQuickZoneBlindAreaLength.Padding = new Padding(3, 2, 3, 2);
            grpQuickZoneBlindAreaLength.Size = new Size(191, 183);
            grpQuickZoneBlindAreaLength.TabIndex = 13;
            grpQuickZoneBlindAreaLength.TabStop = false;
            grpQuickZoneBlindAreaLength.Text = "Quick Zones Blind Area Length";
            // 
            // rdbBlindQuickZone30m
            // 
            rdbBlindQuickZone30m.AutoSize = true;
            rdbBlindQuickZone30m.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZone30m.Location = new Point(104, 150);
            rdbBlindQuickZone30m.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZone30m.Name = "rdbBlindQuickZone30m";
            rdbBlindQuickZone30m.Size = new Size(51, 19);
            rdbBlindQuickZone30m.TabIndex = 8;
            rdbBlindQuickZone30m.Text = "30 m";
            rdbBlindQuickZone30m.UseVisualStyleBackColor = true;
            rdbBlindQuickZone30m.Click += rdbBlindQuickZone_Click;
            // 
            // rdbBlindQuickZone10m
            // 
            rdbBlindQuickZone10m.AutoSize = true;
            rdbBlindQuickZone10m.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZone10m.Location = new Point(28, 150);
            rdbBlindQuickZone10m.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZone10m.Name = "rdbBlindQuickZone10m";
            rdbBlindQuickZone10m.Size = new Size(51, 19);
            rdbBlindQuickZone10m.TabIndex = 4;
            rdbBlindQuickZone10m.Text = "10 m";
            rdbBlindQuickZone10m.UseVisualStyleBackColor = true;
            rdbBlindQuickZone10m.Click += rdbBlindQuickZone_Click;
            // 
            // rdbBlindQuickZone25m
            // 
            rdbBlindQuickZone25m.AutoSize = true;
            rdbBlindQuickZone25m.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZone25m.Location = new Point(104, 110);
            rdbBlindQuickZone25m.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZone25m.Name = "rdbBlindQuickZone25m";
            rdbBlindQuickZone25m.Size = new Size(51, 19);
            rdbBlindQuickZone25m.TabIndex = 7;
            rdbBlindQuickZone25m.Text = "25 m";
            rdbBlindQuickZone25m.UseVisualStyleBackColor = true;
            rdbBlindQuickZone25m.Click += rdbBlindQuickZone_Click;
            // 
            // rdbBlindQuickZone5m
            // 
            rdbBlindQuickZone5m.AutoSize = true;
            rdbBlindQuickZone5m.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZone5m.Location = new Point(28, 110);
            rdbBlindQuickZone5m.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZone5m.Name = "rdbBlindQuickZone5m";
            rdbBlindQuickZone5m.Size = new Size(45, 19);
            rdbBlindQuickZone5m.TabIndex = 3;
            rdbBlindQuickZone5m.Text = "5 m";
            rdbBlindQuickZone5m.UseVisualStyleBackColor = true;
            rdbBlindQuickZone5m.Click += rdbBlindQuickZone_Click;
            // 
            // rdbBlindQuickZone20m
            // 
            rdbBlindQuickZone20m.AutoSize = true;
            rdbBlindQuickZone20m.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZone20m.Location = new Point(104, 70);
            rdbBlindQuickZone20m.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZone20m.Name = "rdbBlindQuickZone20m";
            rdbBlindQuickZone20m.Size = new Size(51, 19);
            rdbBlindQuickZone20m.TabIndex = 6;
            rdbBlindQuickZone20m.Text = "20 m";
            rdbBlindQuickZone20m.UseVisualStyleBackColor = true;
            rdbBlindQuickZone20m.Click += rdbBlindQuickZone_Click;
            // 
            // rdbBlindQuickZone4m
            // 
            rdbBlindQuickZone4m.AutoSize = true;
            rdbBlindQuickZone4m.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZone4m.Location = new Point(28, 70);
            rdbBlindQuickZone4m.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZone4m.Name = "rdbBlindQuickZone4m";
            rdbBlindQuickZone4m.Size = new Size(45, 19);
            rdbBlindQuickZone4m.TabIndex = 2;
            rdbBlindQuickZone4m.Text = "4 m";
            rdbBlindQuickZone4m.UseVisualStyleBackColor = true;
            rdbBlindQuickZone4m.Click += rdbBlindQuickZone_Click;
            // 
            // rdbBlindQuickZone15m
            // 
            rdbBlindQuickZone15m.AutoSize = true;
            rdbBlindQuickZone15m.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZone15m.Location = new Point(104, 30);
            rdbBlindQuickZone15m.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZone15m.Name = "rdbBlindQuickZone15m";
            rdbBlindQuickZone15m.Size = new Size(51, 19);
            rdbBlindQuickZone15m.TabIndex = 5;
            rdbBlindQuickZone15m.Text = "15 m";
            rdbBlindQuickZone15m.UseVisualStyleBackColor = true;
            rdbBlindQuickZone15m.Click += rdbBlindQuickZone_Click;
            // 
            // rdbBlindQuickZone3m
            // 
            rdbBlindQuickZone3m.AutoSize = true;
            rdbBlindQuickZone3m.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZone3m.Location = new Point(28, 30);
            rdbBlindQuickZone3m.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZone3m.Name = "rdbBlindQuickZone3m";
            rdbBlindQuickZone3m.Size = new Size(45, 19);
            rdbBlindQuickZone3m.TabIndex = 1;
            rdbBlindQuickZone3m.Text = "3 m";
            rdbBlindQuickZone3m.TextAlign = ContentAlignment.TopLeft;
            rdbBlindQuickZone3m.UseVisualStyleBackColor = true;
            rdbBlindQuickZone3m.Click += rdbBlindQuickZone_Click;
            // 
            // rdbBlindQuickZoneNone
            // 
            rdbBlindQuickZoneNone.AutoSize = true;
            rdbBlindQuickZoneNone.Checked = true;
            rdbBlindQuickZoneNone.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rdbBlindQuickZoneNone.Location = new Point(167, 20);
            rdbBlindQuickZoneNone.Margin = new Padding(3, 2, 3, 2);
            rdbBlindQuickZoneNone.Name = "rdbBlindQuickZoneNone";
            rdbBlindQuickZoneNone.Size = new Size(54, 19);
            rdbBlindQuickZoneNone.TabIndex = 0;
            rdbBlindQuickZoneNone.TabStop = true;
            rdbBlindQuickZoneNone.Text = "None";
            rdbBlindQuickZoneNone.UseVisualStyleBackColor = true;
            rdbBlindQuickZoneNone.Visible = false;
            rdbBlindQuickZoneNone.Click += rdbBlindQuickZone_Click;
            // 
            // lblBlindZone
            // 
            lblBlindZone.AutoSize = true;
            lblBlindZone.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblBlindZone.Location = new Point(93, 235);
            lblBlindZone.Name = "lblBlindZone";
            lblBlindZone.Size = new Size(102, 15);
            lblBlindZone.TabIndex = 14;
            lblBlindZone.Text = "Blind Zone Width:";
            // 
            // cmbBlindZone
            // 
            cmbBlindZone.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBlindZone.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cmbBlindZone.FormattingEnabled = true;
            cmbBlindZone.IntegralHeight = false;
            cmbBlindZone.Location = new Point(202, 232);
            cmbBlindZone.Margin = new Padding(3, 2, 3, 2);
            cmbBlindZone.Name = "cmbBlindZone";
            cmbBlindZone.Size = new Size(54, 23);
            cmbBlindZone.TabIndex = 18;
            cmbBlindZone.SelectionChangeCommitted += cmbBlindZoneWidth_SelectionChangeCommitted;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(260, 239);
            label1.Name = "label1";
            label1.Size = new Size(18, 15);
            label1.TabIndex = 18;
            label1.Text = "m";
            // 
            // grpBlindCellsSelection
            // 
            grpBlindCellsSelection.Controls.Add(chbBlindCell20);
            grpBlindCellsSelection.Controls.Add(chbBlindCell19);
            grpBlindCellsSelection.Controls.Add(chbBlindCell18);
            grpBlindCellsSelection.Controls.Add(chbBlindCell17);
            grpBlindCellsSelection.Controls.Add(chbBlindCell16);
            grpBlindCellsSelection.Controls.Add(chbBlindCell15);
            grpBlindCellsSelection.Controls.Add(chbBlindCell14);
            grpBlindCellsSelection.Controls.Add(chbBlindCell13);
            grpBlindCellsSelection.Controls.Add(chbBlindCell12);
            grpBlindCellsSelection.Controls.Add(chbBlindCell11);
            grpBlindCellsSelection.Controls.Add(chbBlindCell10);
            grpBlindCellsSelection.Controls.Add(chbBlindCell9);
            grpBlindCellsSelection.Controls.Add(chbBlindCell8);
            grpBlindCellsSelection.Controls.Add(chbBlindCell7);
            grpBlindCellsSelection.Controls.Add(chbBlindCell6);
            grpBlindCellsSelection.Controls.Add(chbBlindCell5);
            grpBlindCellsSelection.Controls.Add(chbBlindCell4);
            grpBlindCellsSelection.Controls.Add(chbBlindCell3);
            grpBlindCellsSelection.Controls.Add(chbBlindCell2);
            grpBlindCellsSelection.Controls.Add(chbBlindCell1);
            grpBlindCellsSelection.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            grpBlindCellsSelection.Location = new Point(10, 256);
            grpBlindCellsSelection.Margin = new Padding(3, 2, 3, 2);
            grpBlindCellsSelection.Name = "grpBlindCellsSelection";
            grpBlindCellsSelection.Padding = new Padding(3, 2, 3, 2);
            grpBlindCellsSelection.Size = new Size(377, 120);
            grpBlindCellsSelection.TabIndex = 19;
            grpBlindCellsSelection.TabStop = false;
            grpBlindCellsSelection.Text = "Blind Cells Selection";
            // 
            // chbBlindCell20
            // 
            chbBlindCell20.AutoSize = true;
            chbBlindCell20.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell20.Location = new Point(298, 99);
            chbBlindCell20.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell20.Name = "chbBlindCell20";
            chbBlindCell20.Size = new Size(38, 19);
            chbBlindCell20.TabIndex = 19;
            chbBlindCell20.Text = "20";
            chbBlindCell20.UseVisualStyleBackColor = true;
            chbBlindCell20.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell19
            // 
            chbBlindCell19.AutoSize = true;
            chbBlindCell19.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell19.Location = new Point(211, 99);
            chbBlindCell19.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell19.Name = "chbBlindCell19";
            chbBlindCell19.Size = new Size(38, 19);
            chbBlindCell19.TabIndex = 18;
            chbBlindCell19.Text = "19";
            chbBlindCell19.UseVisualStyleBackColor = true;
            chbBlindCell19.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell18
            // 
            chbBlindCell18.AutoSize = true;
            chbBlindCell18.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell18.Location = new Point(123, 99);
            chbBlindCell18.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell18.Name = "chbBlindCell18";
            chbBlindCell18.Size = new Size(38, 19);
            chbBlindCell18.TabIndex = 17;
            chbBlindCell18.Text = "18";
            chbBlindCell18.UseVisualStyleBackColor = true;
            chbBlindCell18.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell17
            // 
            chbBlindCell17.AutoSize = true;
            chbBlindCell17.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell17.Location = new Point(36, 99);
            chbBlindCell17.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell17.Name = "chbBlindCell17";
            chbBlindCell17.Size = new Size(38, 19);
            chbBlindCell17.TabIndex = 16;
            chbBlindCell17.Text = "17";
            chbBlindCell17.UseVisualStyleBackColor = true;
            chbBlindCell17.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell16
            // 
            chbBlindCell16.AutoSize = true;
            chbBlindCell16.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell16.Location = new Point(298, 79);
            chbBlindCell16.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell16.Name = "chbBlindCell16";
            chbBlindCell16.Size = new Size(38, 19);
            chbBlindCell16.TabIndex = 15;
            chbBlindCell16.Text = "16";
            chbBlindCell16.UseVisualStyleBackColor = true;
            chbBlindCell16.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell15
            // 
            chbBlindCell15.AutoSize = true;
            chbBlindCell15.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell15.Location = new Point(211, 79);
            chbBlindCell15.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell15.Name = "chbBlindCell15";
            chbBlindCell15.Size = new Size(38, 19);
            chbBlindCell15.TabIndex = 14;
            chbBlindCell15.Text = "15";
            chbBlindCell15.UseVisualStyleBackColor = true;
            chbBlindCell15.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell14
            // 
            chbBlindCell14.AutoSize = true;
            chbBlindCell14.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell14.Location = new Point(123, 79);
            chbBlindCell14.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell14.Name = "chbBlindCell14";
            chbBlindCell14.Size = new Size(38, 19);
            chbBlindCell14.TabIndex = 13;
            chbBlindCell14.Text = "14";
            chbBlindCell14.UseVisualStyleBackColor = true;
            chbBlindCell14.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell13
            // 
            chbBlindCell13.AutoSize = true;
            chbBlindCell13.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell13.Location = new Point(36, 79);
            chbBlindCell13.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell13.Name = "chbBlindCell13";
            chbBlindCell13.Size = new Size(38, 19);
            chbBlindCell13.TabIndex = 12;
            chbBlindCell13.Text = "13";
            chbBlindCell13.UseVisualStyleBackColor = true;
            chbBlindCell13.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell12
            // 
            chbBlindCell12.AutoSize = true;
            chbBlindCell12.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell12.Location = new Point(298, 58);
            chbBlindCell12.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell12.Name = "chbBlindCell12";
            chbBlindCell12.Size = new Size(38, 19);
            chbBlindCell12.TabIndex = 11;
            chbBlindCell12.Text = "12";
            chbBlindCell12.UseVisualStyleBackColor = true;
            chbBlindCell12.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell11
            // 
            chbBlindCell11.AutoSize = true;
            chbBlindCell11.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell11.Location = new Point(211, 58);
            chbBlindCell11.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell11.Name = "chbBlindCell11";
            chbBlindCell11.Size = new Size(38, 19);
            chbBlindCell11.TabIndex = 10;
            chbBlindCell11.Text = "11";
            chbBlindCell11.UseVisualStyleBackColor = true;
            chbBlindCell11.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell10
            // 
            chbBlindCell10.AutoSize = true;
            chbBlindCell10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell10.Location = new Point(123, 58);
            chbBlindCell10.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell10.Name = "chbBlindCell10";
            chbBlindCell10.Size = new Size(38, 19);
            chbBlindCell10.TabIndex = 9;
            chbBlindCell10.Text = "10";
            chbBlindCell10.UseVisualStyleBackColor = true;
            chbBlindCell10.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell9
            // 
            chbBlindCell9.AutoSize = true;
            chbBlindCell9.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell9.Location = new Point(36, 58);
            chbBlindCell9.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell9.Name = "chbBlindCell9";
            chbBlindCell9.Size = new Size(32, 19);
            chbBlindCell9.TabIndex = 8;
            chbBlindCell9.Text = "9";
            chbBlindCell9.UseVisualStyleBackColor = true;
            chbBlindCell9.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell8
            // 
            chbBlindCell8.AutoSize = true;
            chbBlindCell8.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell8.Location = new Point(298, 38);
            chbBlindCell8.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell8.Name = "chbBlindCell8";
            chbBlindCell8.Size = new Size(32, 19);
            chbBlindCell8.TabIndex = 7;
            chbBlindCell8.Text = "8";
            chbBlindCell8.UseVisualStyleBackColor = true;
            chbBlindCell8.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell7
            // 
            chbBlindCell7.AutoSize = true;
            chbBlindCell7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell7.Location = new Point(211, 38);
            chbBlindCell7.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell7.Name = "chbBlindCell7";
            chbBlindCell7.Size = new Size(32, 19);
            chbBlindCell7.TabIndex = 6;
            chbBlindCell7.Text = "7";
            chbBlindCell7.UseVisualStyleBackColor = true;
            chbBlindCell7.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell6
            // 
            chbBlindCell6.AutoSize = true;
            chbBlindCell6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell6.Location = new Point(123, 38);
            chbBlindCell6.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell6.Name = "chbBlindCell6";
            chbBlindCell6.Size = new Size(32, 19);
            chbBlindCell6.TabIndex = 5;
            chbBlindCell6.Text = "6";
            chbBlindCell6.UseVisualStyleBackColor = true;
            chbBlindCell6.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell5
            // 
            chbBlindCell5.AutoSize = true;
            chbBlindCell5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell5.Location = new Point(36, 38);
            chbBlindCell5.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell5.Name = "chbBlindCell5";
            chbBlindCell5.Size = new Size(32, 19);
            chbBlindCell5.TabIndex = 4;
            chbBlindCell5.Text = "5";
            chbBlindCell5.UseVisualStyleBackColor = true;
            chbBlindCell5.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell4
            // 
            chbBlindCell4.AutoSize = true;
            chbBlindCell4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell4.Location = new Point(298, 18);
            chbBlindCell4.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell4.Name = "chbBlindCell4";
            chbBlindCell4.Size = new Size(32, 19);
            chbBlindCell4.TabIndex = 3;
            chbBlindCell4.Text = "4";
            chbBlindCell4.UseVisualStyleBackColor = true;
            chbBlindCell4.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell3
            // 
            chbBlindCell3.AutoSize = true;
            chbBlindCell3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell3.Location = new Point(211, 18);
            chbBlindCell3.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell3.Name = "chbBlindCell3";
            chbBlindCell3.Size = new Size(32, 19);
            chbBlindCell3.TabIndex = 2;
            chbBlindCell3.Text = "3";
            chbBlindCell3.UseVisualStyleBackColor = true;
            chbBlindCell3.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell2
            // 
            chbBlindCell2.AutoSize = true;
            chbBlindCell2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell2.Location = new Point(123, 18);
            chbBlindCell2.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell2.Name = "chbBlindCell2";
            chbBlindCell2.Size = new Size(32, 19);
            chbBlindCell2.TabIndex = 1;
            chbBlindCell2.Text = "2";
            chbBlindCell2.UseVisualStyleBackColor = true;
            chbBlindCell2.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // chbBlindCell1
            // 
            chbBlindCell1.AutoSize = true;
            chbBlindCell1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chbBlindCell1.Location = new Point(36, 18);
            chbBlindCell1.Margin = new Padding(3, 2, 3, 2);
            chbBlindCell1.Name = "chbBlindCell1";
            chbBlindCell1.Size = new Size(32, 19);
            chbBlindCell1.TabIndex = 0;
            chbBlindCell1.Text = "1";
            chbBlindCell1.UseVisualStyleBackColor = true;
            chbBlindCell1.CheckedChanged += chbBlindCell_CheckedChanged;
            // 
            // lblBlindZoneLessOrEqualDetectionArea
            // 
            lblBlindZoneLessOrEqualDetectionArea.AutoSize = true;
            lblBlindZoneLessOrEqualDetectionArea.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblBlindZoneLessOrEqualDetectionArea.Location = new Point(121, 7);
            lblBlindZoneLessOrEqualDetectionArea.Name = "lblBlindZoneLessOrEqualDetectionArea";
            lblBlindZoneLessOrEqualDetectionArea.Size = new Size(161, 15);
            lblBlindZoneLessOrEqualDetectionArea.TabIndex = 20;
            lblBlindZoneLessOrEqualDetectionArea.Text = "Blind Area <= Detection Area";
            // 
            // btnBlindZoneSetupCancel
            // 
            btnBlindZoneSetupCancel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnBlindZoneSetupCancel.Location = new Point(204, 386);
            btnBlindZoneSetupCancel.Margin = new Padding(3, 2, 3, 2);
            btnBlindZoneSetupCancel.Name = "btnBlindZoneSetupCancel";
            btnBlindZoneSetupCancel.Size = new Size(80, 23);
            btnBlindZoneSetupCancel.TabIndex = 29;
            btnBlindZoneSetupCancel.Text = "Cancel";
            btnBlindZoneSetupCancel.UseVisualStyleBackColor = true;
            btnBlindZoneSetupCancel.Click += btnBlindZoneSetupCancel_Click;
            // 
            // btnBlindZoneSetupApply
            // 
            btnBlindZoneSetupApply.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnBlindZoneSetupApply.Location = new Point(118, 386);
            btnBlindZoneSetupApply.Margin = new Padding(3, 2, 3, 2);
            btnBlindZoneSetupApply.Name = "btnBlindZoneSetupApply";
            btnBlindZoneSetupApply.Size = new Size(80, 23);
            btnBlindZoneSetupApply.TabIndex = 28;
            btnBlindZoneSetupApply.Text = "Apply";
            btnBlindZoneSetupApply.UseVisualStyleBackColor = true;
            btnBlindZoneSetupApply.Click += btnBlindZoneSetupApply_Click;
            // 
            // BlindZoneSetup
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(397, 417);
            Controls.Add(btnBlindZoneSetupCancel);
            Controls.Add(btnBlindZoneSetupApply);
            Controls.Add(lblBlindZoneLessOrEqualDetectionArea);
            Controls.Add(grpBlindCellsSelection);
            Controls.Add(label1);
            Controls.Add(cmbBlindZone);
            Controls.Add(lblBlindZone);
            Controls.Add(grpQuickZoneBlindAreaLength);
            Controls.Add(grpBlindZoneLength);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 2, 3, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BlindZoneSetup";
            StartPosition = FormStartPosition.CenterParent;
            Tag = "UserInterfaceLayer.SetupForms.BlindZoneSetup";
            Text = "Setup - Blind Zone";
            FormClosing += BlindZoneSetup_FormClosing;
            FormClosed += BlindZoneSetup_FormClosed;
            Load += BlindZoneSetup_Load;
            grpBlindZoneLength.ResumeLayout(false);
            grpBlindZoneLength.PerformLayout();
            grpQuickZoneBlindAreaLength.ResumeLayout(false);
            grpQuickZoneBlindAreaLength.PerformLayout();
            grpBlindCellsSelection.ResumeLayout(false);
            grpBlindCellsSelection.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
