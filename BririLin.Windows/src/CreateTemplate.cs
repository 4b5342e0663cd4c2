namespace BririLin.Windows {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Fenmelix.Core.Framework.Entity;
    using Fenmelix.Core.Framework.Util;
    using Fenmelix.Core.Framework.Service;
    using Fenmelix.Core.Framework.Exceptions;
    using Fenmelix.IDA5.Entity;
    using Fenmelix.IDA5.Framework.Constant;
    using BririLin.Service;
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// This class is used to Create and Modify a Template
    /// </summary>
    public partial class CreateTemplate :Form {
        #region Properties

        /// <summary>
        /// This property is used to get and set the <see cref="Template"/>
        /// </summary>
        public TemplateEntity Template {
            // Read only by the Load handler, and only when Operation is Modify:
            // InititializeUserControls then takes its Name, Comment and Steps, so in that mode it
            // must be set before the form is shown or the load fails inside the silent catch of
            // CreateTemplate_Load.
            get { return _template; }
            set { _template = value; }
        }

        /// <summary>
        /// This property is used to get and set the <see cref="Operation"/>
        /// </summary>
        public OperationMode Operation {
            // Decides the window title, whether txtTemplateName can be edited, and whether
            // SaveTemplate builds the file path itself and asks before replacing an existing file.
            // Only Add and Modify are tested; any other value leaves the translated designer
            // title, clears and disables the name box, and saves to whatever ModifyTemplatePath
            // already holds.
            get { return _operationMode; }
            set { _operationMode = value; }
        }

        /// <summary>
        /// This property is used to get and set the <see cref="Device"/>
        /// </summary>
        public DeviceEntity Device {
            // When set, its Name fills the device label; when it is null or that name is empty the
            // label shows a no-device text and Save & Send is disabled. The same object is handed
            // unchanged to TemplateService.Instance.SaveToFile on every save.
            get { return _device; }
            set { _device = value; }
        }

        /// <summary>
        /// Target file for the save. In Add mode SaveTemplate overwrites it with a path built from
        /// a registry folder, the template name and the template extension; in any other mode the
        /// value set by the caller is used as it is, and no replace prompt is shown.
        /// </summary>
        public string ModifyTemplatePath {
            get { return _strSelectedTemplatePath; }
            set { _strSelectedTemplatePath = value; }
        }

        /// <summary>
        /// Unit text row 1 was in before the user's latest pick: cboUnit1_TextChanged keeps it
        /// equal to the combo's display text, and cboUnit1_SelectionChangeCommitted reads it as the
        /// unit to convert from. Setting it from outside changes which conversion runs on the next
        /// pick.
        /// </summary>
        public string PreviousSelectedUnit1 {
            get {return  _strPreviousSelectedUnit1;}
            set {_strPreviousSelectedUnit1 = value;}
        }
        /// <summary>
        /// Same role as PreviousSelectedUnit1 for row 2, kept up to date by cboUnit2_TextChanged
        /// and read by cboUnit2_SelectionChangeCommitted.
        /// </summary>
        public string PreviousSelectedUnit2 {
            get { return _strPreviousSelectedUnit2; }
            set { _strPreviousSelectedUnit2 = value; }
        }
        /// <summary>
        /// Same role as PreviousSelectedUnit1 for row 3, written by cboUnit3_TextChanged and read
        /// when the user commits a new unit in cboUnit3.
        /// </summary>
        public string PreviousSelectedUnit3 {
            get { return _strPreviousSelectedUnit3; }
            set { _strPreviousSelectedUnit3 = value; }
        }
        /// <summary>
        /// Same role as PreviousSelectedUnit1 for row 4, written by cboUnit4_TextChanged and read
        /// by cboUnit4_SelectionChangeCommitted.
        /// </summary>
        public string PreviousSelectedUnit4{
            get { return _strPreviousSelectedUnit4; }
            set { _strPreviousSelectedUnit4 = value; }
        }
        /// <summary>
        /// Same role as PreviousSelectedUnit1 for row 5, written by cboUnit5_TextChanged and read
        /// by cboUnit5_SelectionChangeCommitted.
        /// </summary>
        public string PreviousSelectedUnit5 {
            get { return _strPreviousSelectedUnit5; }
            set { _strPreviousSelectedUnit5 = value; }
        }
        /// <summary>
        /// Same role as PreviousSelectedUnit1 for row 6, written by cboUnit6_TextChanged and read
        /// by cboUnit6_SelectionChangeCommitted.
        /// </summary>
        public string PreviousSelectedUnit6 {
            get { return _strPreviousSelectedUnit6; }
            set { _strPreviousSelectedUnit6 = value; }
        }
        #endregion

        #region Members
        /// <summary>
        /// Variable to hold the <see cref="Operation"/>
        /// </summary>
        private OperationMode _operationMode;

        /// <summary>
        /// Variable to hold the <see cref="Template"/>
        /// </summary>
        private TemplateEntity _template;

        /// <summary>
        /// Variable to hold the <see cref="Device"/>
        /// </summary>
        private DeviceEntity _device;

        /// <summary>
        /// Variable to check if the step is improper
        /// </summary>
        private bool _blnIsImproperStep;

        /// <summary>
        /// Backing field of ModifyTemplatePath; null until the caller sets it or an Add-mode save
        /// builds it.
        /// </summary>
        private string _strSelectedTemplatePath;

        /// <summary>
        /// The one tooltip that the buttons' hover texts share; it goes with the form.
        /// </summary>
        private ToolTip _toolTip = new ToolTip();

        /// <summary>
        /// Backing fields of PreviousSelectedUnit1 to PreviousSelectedUnit6, one per step row; each
        /// stays null until its combo first raises TextChanged, which the data binding during Load
        /// already does.
        /// </summary>
        private string _strPreviousSelectedUnit1;
        private string _strPreviousSelectedUnit2;
        private string _strPreviousSelectedUnit3;
        private string _strPreviousSelectedUnit4;
        private string _strPreviousSelectedUnit5;
        private string _strPreviousSelectedUnit6;
        #endregion Members

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public CreateTemplate(){
            // Must run first: every later line and every handler reaches the controls through the
            // fields this call creates.
            InitializeComponent();
            // The shared hover tooltip is created in a field initializer and is not part of the
            // designer's components container, so Dispose there would not reach it; this handler
            // releases it together with the form.
            this.Disposed += (sender, e) => _toolTip.Dispose();
        }
        #endregion

        #region Events
        /// <summary>
        /// This method is used to add the test types for the user controls
        /// </summary>
        /// <returns></returns>
        public EntityList<KeyValueEntity<string, string>> AddTestTypes() {
            // Builds a new list on every call, so a caller may remove entries from its copy, as
            // LoadTestType6 does, without touching other combos. The middle string is what the
            // combo shows and the last is its SelectedValue: handlers compare SelectedValue with
            // FLOW, OCCL and PCA, while ValidateValues compares the shown text with Flow,
            // Occlusion and PCA/Dual, so both strings of an entry must stay in step with those
            // checks.
            EntityList<KeyValueEntity<string, string>> kvpTestTypes = new EntityList<KeyValueEntity<string, string>>();
            // Blank first entry at index 0. Every clear and reset selects index 0 to mean no type
            // chosen, and the step checks reject a row whose type text is not longer than one
            // character, which this empty text never is.
            kvpTestTypes.Add(new KeyValueEntity<string, string>(-1, "", ""));
            kvpTestTypes.Add(new KeyValueEntity<string, string>(1, "Flow", "FLOW"));
            kvpTestTypes.Add(new KeyValueEntity<string, string>(2, "Occlusion", "OCCL"));
            kvpTestTypes.Add(new KeyValueEntity<string, string>(3, "PCA/Dual", "PCA"));
            return kvpTestTypes;
        }

        /// <summary>
        /// This method is used to add the Units for the user controls
        /// </summary>
        /// <returns></returns>
        public EntityList<KeyValueEntity<string, string>> AddUnits() {
            // New list per call with a blank entry first, then the three pressure units and the
            // flow unit. For mmHg, psi and kPa shown text and value are equal, which the unit
            // converters rely on since they compare the remembered display text with the new
            // SelectedValue.
            EntityList<KeyValueEntity<string, string>> kvpUnits = new EntityList<KeyValueEntity<string, string>>();
            kvpUnits.Add(new KeyValueEntity<string, string>(-1, "", ""));
            kvpUnits.Add(new KeyValueEntity<string, string>(1, "mmHg", "mmHg"));
            kvpUnits.Add(new KeyValueEntity<string, string>(2, "psi", "psi"));
            kvpUnits.Add(new KeyValueEntity<string, string>(3, "kPa", "kPa"));
            // Shown as ml but stored as ml/hr; none of the pressure conversions matches either
            // string, so picking it never changes the volume/pressure value.
            kvpUnits.Add(new KeyValueEntity<string, string>(4, "ml", "ml/hr"));
            return kvpUnits;
        }

        /// <summary>
        /// This method is used to add the Bolus type for the user controls
        /// </summary>
        /// <returns></returns>
        public EntityList<KeyValueEntity<string, string>> BolusType(){
            // Type list used for the row after a PCA/Dual row: blank at index 0 and Bolus, stored
            // as BOLUS, at index 1. The counts of PCA and BOLUS steps must match at save time, so
            // this is the only type such a row is offered apart from blank.
            EntityList<KeyValueEntity<string, string>> kvpBolusal = new EntityList<KeyValueEntity<string, string>>();
            kvpBolusal.Add(new KeyValueEntity<string, string>(-1, "", ""));
            kvpBolusal.Add(new KeyValueEntity<string, string>(1, "Bolus", "BOLUS"));
            return kvpBolusal;
        }

        /// <summary>
        /// This method is used to add the Flow units for the user controls
        /// </summary>
        /// <returns></returns>
        public EntityList<KeyValueEntity<string, string>> FlowPcaUnit(){
            // Unit list for Flow, PCA/Dual and Bolus rows: blank plus ml, stored as ml/hr. Each
            // loader that uses it selects index 1, so the unit is chosen for the user.
            EntityList<KeyValueEntity<string, string>> kvpFlowUnit = new EntityList<KeyValueEntity<string, string>>();
            kvpFlowUnit.Add(new KeyValueEntity<string, string>(-1, "", ""));
            kvpFlowUnit.Add(new KeyValueEntity<string, string>(1, "ml", "ml/hr"));
            return kvpFlowUnit;
        }

        /// <summary>
        /// This method is used to add the Occlusion units for the user controls
        /// </summary>
        /// <returns></returns>
        public EntityList<KeyValueEntity<string, string>> OcclusionUnit(){
            // Unit list for Occlusion rows: blank plus the three pressure units, without ml;
            // LoadOcclusionTestStep selects index 1, so a new Occlusion row starts in mmHg.
            EntityList<KeyValueEntity<string, string>> kvpOcclusionUnit = new EntityList<KeyValueEntity<string, string>>();
            kvpOcclusionUnit.Add(new KeyValueEntity<string, string>(-1, "", ""));           
            kvpOcclusionUnit.Add(new KeyValueEntity<string, string>(1, "mmHg", "mmHg"));
            kvpOcclusionUnit.Add(new KeyValueEntity<string, string>(2, "psi", "psi"));
            kvpOcclusionUnit.Add(new KeyValueEntity<string, string>(3, "kPa", "kPa"));
            return kvpOcclusionUnit;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Runs once when the form first loads. Any exception thrown in here is caught with no
        /// message, so a failure leaves the form in whatever state the completed steps produced.
        /// </summary>
        private void CreateTemplate_Load(object sender, EventArgs e) {
            try {
                // Translates the designer title first; InitializeDefaultValues then replaces it in
                // Add and Modify modes.
                this.Text = MultilingualService.Instance.Translate(this.Text);
                MultilingualService.Instance.TranslateCtrls(this.Controls);
                // Binding has to come before ClearAllUserControls: clearing sets SelectedIndex to
                // 0 on every combo, which needs a bound list with at least one item.
                InitializeDefaultValues();
                // Runs in Modify mode too, so every row starts blank before the template's steps
                // are copied in; the name box keeps its text in that mode but the comment is
                // cleared and then refilled.
                ClearAllUserControls();
                //Modify the Template Steps
                if (Operation == OperationMode.Modify) {
                    // Setting combo values from code here does not raise SelectionChangeCommitted,
                    // so none of the type handlers run; InititializeUserControls applies the
                    // PCA-to-Bolus coupling itself.
                    InititializeUserControls(Template);
                }
            } catch (Exception) {

            }
        }
        /// <summary>
        /// This method is used to initialize the default values for the controls
        /// </summary>
        private void InitializeDefaultValues() {
            // Sets the title for the mode, fills the device label, applies text length limits and
            // binds the combo lists; any exception is shown in a warning box and the remaining
            // steps are skipped.
            try {
                if (Operation == OperationMode.Add) {
                    this.Text = MultilingualService.Instance.Translate("22913::Add Template");
                } else if (Operation == OperationMode.Modify) {
                    this.Text = MultilingualService.Instance.Translate("22914::Modify Template");
                }

                // The designer gives this label no text, so without a Device it stays empty and
                // the next check replaces it with the no-device message.
                if (Device != null) {
                    txtSelectedDevice.Text = Device.Name;
                }
                if (txtSelectedDevice.Text.Length <= 0) {
                    txtSelectedDevice.Text = MultilingualService.Instance.Translate("22915::No Device Connected");
                    // Only Save & Send is disabled; Save still writes the template file.
                    btnSaveAndSend.Enabled = false;
                }

                // All limits come from Constants; hours and minutes share one limit.
                SetCharacterLimitForTheControls(Constants.MAX_TEMPLATE_NAME_CHARACTER_LENGTH, Constants.MAX_TEMPLATE_COMMENTS_CHARACTER_LENGTH,
                    Constants.MAX_RATE_CHARACTERS_LENGTH, Constants.MAX_VOLPRES_CHARACTERS_LENGTH,
                    Constants.MAX_TIME_CHARACTERS_LENGTH, Constants.MAX_TOLERANCE_CHARACTERS_LENGTH);
                // InitializeFormValues gives every type combo the full list, so LoadTestType6 must
                // follow it to rebind cboType6 with the list that lacks PCA/Dual.
                InitializeFormValues();
                LoadTestType6();
            } catch (Exception ex) {
                // The exception's message goes through Translate in ShowWarningMessageBox before
                // it is shown.
                ShowWarningMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// This method is used to add the max charactyer limit for the controls in a form
        /// </summary>
        /// <param name="intMaxTemplateName"></param>
        /// <param name="intMaxTemplateComment"></param>
        /// <param name="intMaxRate"></param>
        /// <param name="intMaxVolPress"></param>
        /// <param name="intMaxTime"></param>
        /// <param name="intMaxTolerance"></param>
        private void SetCharacterLimitForTheControls(int intMaxTemplateName,
                                                    int intMaxTemplateComment,
                                                    int intMaxRate,
                                                    int intMaxVolPress,
                                                    int intMaxTime,
                                                    int intMaxTolerance) {
            // MaxLength limits what the user can type into these boxes; text assigned from code,
            // such as values loaded in Modify mode, is not cut to it.
            txtTemplateName.MaxLength = intMaxTemplateName;
            txtTemplateComment.MaxLength = intMaxTemplateComment;
            //Rate Control
            txtRate1.MaxLength = intMaxRate;
            txtRate2.MaxLength = intMaxRate;
            txtRate3.MaxLength = intMaxRate;
            txtRate4.MaxLength = intMaxRate;
            txtRate5.MaxLength = intMaxRate;
            txtRate6.MaxLength = intMaxRate;

            //VolumePressure Control
            txtVolumePressure1.MaxLength = intMaxVolPress;
            txtVolumePressure2.MaxLength = intMaxVolPress;
            txtVolumePressure3.MaxLength = intMaxVolPress;
            txtVolumePressure4.MaxLength = intMaxVolPress;
            txtVolumePressure5.MaxLength = intMaxVolPress;
            txtVolumePressure6.MaxLength = intMaxVolPress;

            //Hours
            txtHour1.MaxLength = intMaxTime;
            txtHour2.MaxLength = intMaxTime;
            txtHour3.MaxLength = intMaxTime;
            txtHour4.MaxLength = intMaxTime;
            txtHour5.MaxLength = intMaxTime;
            txtHour6.MaxLength = intMaxTime;

            //Minutes
            txtMinute1.MaxLength = intMaxTime;
            txtMinute2.MaxLength = intMaxTime;
            txtMinute3.MaxLength = intMaxTime;
            txtMinute4.MaxLength = intMaxTime;
            txtMinute5.MaxLength = intMaxTime;
            txtMinute6.MaxLength = intMaxTime;

            //Tolerance
            txtTolerance1.MaxLength = intMaxTolerance;
            txtTolerance2.MaxLength = intMaxTolerance;
            txtTolerance3.MaxLength = intMaxTolerance;
            txtTolerance4.MaxLength = intMaxTolerance;
            txtTolerance5.MaxLength = intMaxTolerance;
            txtTolerance6.MaxLength = intMaxTolerance;
        }
        /// <summary>
        /// This method is used to Bind the values in the controls
        /// </summary>
        private void InitializeFormValues() {
            // The two new lists are replaced on the next lines by the lists AddTestTypes and
            // AddUnits build. Both lists are shared by all rows of the same kind, which is why
            // each combo below receives its own BindingContext.
            EntityList<KeyValueEntity<string, string>> kvpTestTypes = new EntityList<KeyValueEntity<string, string>>();
            EntityList<KeyValueEntity<string, string>> kvpUnits = new EntityList<KeyValueEntity<string, string>>();
            kvpTestTypes = AddTestTypes();
            kvpUnits = AddUnits();
            // Scans only the six row group boxes inside grpSteps; the header labels are skipped by
            // the GroupBox test, and labels inside the rows by the ComboBox test.
            foreach (Control control in grpSteps.Controls) {
                if (control is GroupBox) {
                    foreach (Control otherControl in control.Controls) {
                        // Each combo gets a new BindingContext because all six type combos, and
                        // all six unit combos, share one list object; with a shared context,
                        // picking an item in one combo would move the position of every combo
                        // bound to that list.
                        if (otherControl is ComboBox) {
                            // The name decides the list: cboTypeN controls get test types and
                            // every other combo in a row, the cboUnitN controls, gets units.
                            if (otherControl.Name.Contains("Type")) {
                                //Load the Empty Informstion
                                ((ComboBox)otherControl).BindingContext = new BindingContext();
                                ((ComboBox)otherControl).DisplayMember = "Key";
                                ((ComboBox)otherControl).ValueMember = "Value";
                                ((ComboBox)otherControl).DataSource = kvpTestTypes;
                            } else {
                                //Load the Empty Informstion
                                ((ComboBox)otherControl).BindingContext = new BindingContext();
                                ((ComboBox)otherControl).DisplayMember = "Key";
                                ((ComboBox)otherControl).ValueMember = "Value";
                                ((ComboBox)otherControl).DataSource = kvpUnits;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method is used to disable or enable the user controls
        /// ie enable or disable steps
        /// </summary>
        /// <param name="blnState"></param>
        private void EnableAllUserControls(bool blnState) {
            // Changes only text boxes; combos stay enabled. ClearAllUserControls calls it with
            // true so that boxes locked by a Bolus row can be edited again after a reset.
            foreach (Control control in grpSteps.Controls) {
                if (control is GroupBox) {
                    foreach (Control otherControl in control.Controls) {
                        if (otherControl is TextBox) {
                            otherControl.Enabled = blnState;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method is used to initialize the test type 6
        /// </summary>
        private void LoadTestType6(){
            // Row 6 gets a list without the PCA/Dual entry: a PCA/Dual row turns the following row
            // into Bolus, and no row follows row 6.
            EntityList<KeyValueEntity<string, string>> kvpTestTypes = new EntityList<KeyValueEntity<string, string>>();
            kvpTestTypes = AddTestTypes();
            // The entry is removed by passing a newly built entity with the same id, shown text
            // and value as the PCA/Dual entry; this takes it out only if the list's Remove matches
            // entries by those fields.
            kvpTestTypes.Remove(new KeyValueEntity<string, string>(3, "PCA/Dual", "PCA"));
            //Load the empty details
            cboType6.BindingContext = new BindingContext();
            cboType6.DisplayMember = "Key";
            cboType6.ValueMember = "Value";
            cboType6.DataSource = kvpTestTypes;
        }
        /// <summary>
        /// This method is used to clear the step1 user controls
        /// </summary>
        private void ClearStep1UserControls() {
            // Index 0 is the blank entry of whatever list the combo holds at the time, full or
            // Bolus-only. Changing SelectedIndex from code does not raise
            // SelectionChangeCommitted, so no type handler runs, though the unit combo's
            // TextChanged still updates PreviousSelectedUnit1.
            cboType1.SelectedIndex = 0;
            txtRate1.Clear();
            txtVolumePressure1.Clear();
            cboUnit1.SelectedIndex = 0;
            txtHour1.Clear();
            txtMinute1.Clear();
            txtTolerance1.Clear();
        }
        /// <summary>
        /// This method is used to clear the step2 user controls
        /// </summary>
        private void ClearStep2UserControls() {
            // Row 2 may hold the Bolus-only type list at this point; index 0 selects its blank
            // entry, and the list itself is not restored here.
            cboType2.SelectedIndex = 0;
            txtRate2.Clear();
            txtVolumePressure2.Clear();
            cboUnit2.SelectedIndex = 0;
            txtHour2.Clear();
            txtMinute2.Clear();
            txtTolerance2.Clear();
        }
        /// <summary>
        /// This method is used to clear the step3 user controls
        /// </summary>
        private void ClearStep3UserControls() {
            // Same reset for row 3; TextChanged on cboUnit3 records the blank unit in
            // PreviousSelectedUnit3.
            cboType3.SelectedIndex = 0;
            txtRate3.Clear();
            txtVolumePressure3.Clear();
            cboUnit3.SelectedIndex = 0;
            txtHour3.Clear();
            txtMinute3.Clear();
            txtTolerance3.Clear();
        }
        /// <summary>
        /// This method is used to clear the step4 user controls
        /// </summary>
        private void ClearStep4UserControls() {
            // Same reset for row 4; boxes disabled by a Bolus setup keep their enabled state,
            // which only EnableAllUserControls or EnableBolusStep changes.
            cboType4.SelectedIndex = 0;
            txtRate4.Clear();
            txtVolumePressure4.Clear();
            cboUnit4.SelectedIndex = 0;
            txtHour4.Clear();
            txtMinute4.Clear();
            txtTolerance4.Clear();
        }
        /// <summary>
        /// This method is used to clear the step5 user controls
        /// </summary>
        private void ClearStep5UserControls() {
            // Same reset for row 5; its text boxes are emptied but keep their enabled state.
            cboType5.SelectedIndex = 0;
            txtRate5.Clear();
            txtVolumePressure5.Clear();
            cboUnit5.SelectedIndex = 0;
            txtHour5.Clear();
            txtMinute5.Clear();
            txtTolerance5.Clear();
        }
        /// <summary>
        /// This method is used to clear the step6 user controls
        /// </summary>
        private void ClearStep6UserControls() {
            // Row 6 may hold either the list without PCA/Dual or the Bolus-only list; both start
            // with a blank entry, so index 0 is blank in every case.
            cboType6.SelectedIndex = 0;
            txtRate6.Clear();
            txtVolumePressure6.Clear();
            cboUnit6.SelectedIndex = 0;
            txtHour6.Clear();
            txtMinute6.Clear();
            txtTolerance6.Clear();
        }
        /// <summary>
        /// This method is used to ResetAll the values in the fields
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetAll_Click(object sender, EventArgs e) {
            // Clearing runs on the current lists, then the combos are rebound, which brings back
            // the full type and unit lists that earlier handlers replaced with Bolus-only, ml-only
            // or pressure-only lists; binding a new list selects its first, blank item. In Modify
            // mode the template name survives the reset.
            try {
                ClearAllUserControls();
                InitializeFormValues();
                LoadTestType6();
            } catch (Exception ex) {
                // Any exception is shown as a warning and the rows stay as far as the reset got.
                ShowWarningMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// This method is used to clear all the controls in the forms
        /// </summary>
        private void ClearAllUserControls() {
            // Modify keeps the name because only in Add mode can the name box be edited, so a
            // template being modified keeps its name.
            if (Operation != OperationMode.Modify) { txtTemplateName.Clear(); }
            // Any Operation other than Add disables the name box.
            txtTemplateName.Enabled = (Operation == OperationMode.Add);
            txtTemplateComment.Clear();
            // Unlocks boxes that a Bolus row had disabled; the following ClearStep calls then
            // empty them.
            EnableAllUserControls(true);
            ClearStep1UserControls();
            ClearStep2UserControls();
            ClearStep3UserControls();
            ClearStep4UserControls();
            ClearStep5UserControls();
            ClearStep6UserControls();
        }
        /// <summary>
        /// This method is used to save the template in the local PC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e) {
            // Name and then comment are checked with StringHelper.ValidateName; only when both
            // pass is anything saved. Each failure shows a 3000 ms balloon under the box
            // concerned, offset by half the width and the full height of txtVolumePressure1 rather
            // than of that box, after an empty Show on the same box as every balloon in this form
            // does.
            try {
                if(StringHelper.ValidateName(txtTemplateName.Text)) {
                    if (StringHelper.ValidateName(txtTemplateComment.Text)) {
                        // SaveTemplate closes the form itself after a successful write; unlike
                        // Save & Send, this handler has no close of its own.
                        SaveTemplate(UserOption.Save);
                    } else {
                        // A new ToolTip is created for each warning balloon; the shared _toolTip
                        // is kept for the button hover texts.
                        ToolTip toolTip = new ToolTip();
                        toolTip.UseAnimation = true;
                        toolTip.IsBalloon = true;
                        toolTip.UseFading = true;
                        toolTip.Show(string.Empty, txtTemplateComment, 0);
                        toolTip.Show(MultilingualService.Instance.Translate("Please enter proper comments")
                                                                            , txtTemplateComment
                                                                            , txtVolumePressure1.Width / 2
                                                                            , txtVolumePressure1.Height
                                                                            , 3000);
                    }
                } else {
                    ToolTip toolTip = new ToolTip();
                    toolTip.UseAnimation = true;
                    toolTip.IsBalloon = true;
                    toolTip.UseFading = true;
                    toolTip.Show(string.Empty, txtTemplateName, 0);
                    // The translated text names the characters the name must not contain; which
                    // characters StringHelper.ValidateName actually rejects is decided in that
                    // helper.
                    toolTip.Show(MultilingualService.Instance.Translate("22929::A file name can't contain any of the following characters :\n\t \\ / ? * | > < : [ ] ,"), txtTemplateName, txtVolumePressure1.Width / 2, txtVolumePressure1.Height, 3000);
                }
            } catch (BusinessServiceException BuserviceEx) {
                // Exceptions from SaveTemplate, including TemplateService failures, end here as a
                // translated warning box, and the form stays open.
                ShowWarningMessageBox(BuserviceEx.Message);
            } catch (FrameworkException Fex) {
                ShowWarningMessageBox(Fex.Message);
            } catch (Exception ex) {
                ShowWarningMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// This method is used to check whether the step 1 is valid or not
        /// </summary>
        /// <returns></returns>
        private bool IsStep1Valid() {
            // Decides whether row 1 becomes a step. The loop walks the row's boxes and combos in
            // the order the designer added them, here txtHour1 first, and the first one holding
            // any text decides: if the type, unit and number checks all pass it returns
            // blnIsValid, otherwise it throws. If every box and combo is empty the loop ends and
            // the row is skipped with false.
            bool blnIsValid = true;
            try {
                foreach (Control control in grpStep1.Controls) {
                    if (control is TextBox || control is ComboBox) {
                        // An empty box sets blnIsValid to false and the loop moves on; the value
                        // returned on success below is that flag, so it is true only when no box
                        // earlier in the collection was empty.
                        if (control.Text.Length > 0) {
                            // The type and unit texts must be longer than one character, which
                            // excludes the blank entries; rate and volume/pressure must pass
                            // NumberHelper.IsDouble and hours and minutes NumberHelper.IsNumber.
                            // Tolerance is not part of this condition.
                            if (cboType1.Text.Length > 1 &&
                                cboUnit1.Text.Length > 1 &&
                                NumberHelper.IsDouble(txtRate1.Text) &&
                                NumberHelper.IsDouble(txtVolumePressure1.Text) &&
                                NumberHelper.IsNumber(txtHour1.Text) &&
                                NumberHelper.IsNumber(txtMinute1.Text)) {
                                return blnIsValid;
                            } else {
                                // Code 1 is what DisplayImproperStepNumber turns into a balloon on
                                // the row 1 label; the message text is passed through Translate
                                // there.
                                throw new FrameworkException("1", "22916::Please enter proper step 1 values");
                            }
                        } else {
                            blnIsValid = false;
                        }
                    }
                }
            } catch (FrameworkException BlEx) {
                // Both handlers pass the exception on, so a FrameworkException reaches the inner
                // catch of InitializeTemplateEntity with its code intact.
                throw BlEx;
            } catch (Exception ex) {
                throw ex;
            }
            return blnIsValid;
        }
        /// <summary>
        /// This method is used to check whether the step 2 is valid or not
        /// </summary>
        /// <returns></returns>
        private bool IsStep2Valid() {
            // Same walk as IsStep1Valid for row 2; in this row the designer order puts txtMinute2
            // before txtHour2, so the minutes box is the first one tested.
            bool blnIsValid = true;
            try {
                foreach (Control control in grpStep2.Controls) {
                    if (control is TextBox || control is ComboBox) {
                        if (control.Text.Length > 0) {
                            // Tolerance is not among the checks for row 2.
                            if (cboType2.Text.Length > 1 &&
                                cboUnit2.Text.Length > 1 &&
                                NumberHelper.IsDouble(txtRate2.Text) &&
                                NumberHelper.IsDouble(txtVolumePressure2.Text) &&
                                NumberHelper.IsNumber(txtHour2.Text) &&
                                NumberHelper.IsNumber(txtMinute2.Text)) {
                                return blnIsValid;
                            } else {
                                // Code 2 moves the balloon to the row 2 label.
                                throw new FrameworkException("2", "22917::Please enter proper step 2 values");
                            }
                        } else {
                            blnIsValid = false;
                        }
                    }
                }
            } catch (FrameworkException BlEx) {
                throw BlEx;
            } catch (Exception ex) {
                throw ex;
            }
            return blnIsValid;
        }
        /// <summary>
        /// This method is used to check whether the step 3 is valid or not
        /// </summary>
        /// <returns></returns>
        private bool IsStep3Valid() {
            // Same walk as IsStep1Valid for row 3, beginning with txtMinute3.
            bool blnIsValid = true;
            try {
                foreach (Control control in grpStep3.Controls) {
                    if (control is TextBox || control is ComboBox) {
                        if (control.Text.Length > 0) {
                            if (cboType3.Text.Length > 1 &&
                                cboUnit3.Text.Length > 1 &&
                                NumberHelper.IsDouble(txtRate3.Text) &&
                                NumberHelper.IsDouble(txtVolumePressure3.Text) &&
                                NumberHelper.IsNumber(txtHour3.Text) &&
                                NumberHelper.IsNumber(txtMinute3.Text)) {
                                return blnIsValid;
                            } else {
                                // Code 3 moves the balloon to the row 3 label.
                                throw new FrameworkException("3", "22918::Please enter proper step 3 values");
                            }
                        } else {
                            blnIsValid = false;
                        }
                    }
                }
            } catch (FrameworkException BlEx) {
                throw BlEx;
            } catch (Exception ex) {
                throw ex;
            }
            return blnIsValid;
        }
        /// <summary>
        /// This method is used to check whether the step 4 is valid or not
        /// </summary>
        /// <returns></returns>
        private bool IsStep4Valid() {
            // Same walk for row 4, beginning with txtMinute4.
            bool blnIsValid = true;
            try {
                foreach (Control control in grpStep4.Controls) {
                    if (control is TextBox || control is ComboBox) {
                        if (control.Text.Length > 0) {
                            // Row 4 is the one row whose condition also requires txtTolerance4 to
                            // pass NumberHelper.IsDouble; the other five rows leave tolerance out.
                            if (cboType4.Text.Length > 1 &&
                                cboUnit4.Text.Length > 1 &&
                                NumberHelper.IsDouble(txtRate4.Text) &&
                                NumberHelper.IsDouble(txtVolumePressure4.Text) &&
                                NumberHelper.IsNumber(txtHour4.Text) &&
                                NumberHelper.IsNumber(txtMinute4.Text) &&
                                NumberHelper.IsDouble(txtTolerance4.Text)) {
                                return blnIsValid;
                            } else {
                                // Code 4 moves the balloon to the row 4 label.
                                throw new FrameworkException("4", "22919::Please enter proper step 4 values");
                            }
                        } else {
                            blnIsValid = false;
                        }
                    }
                }
            } catch (FrameworkException BlEx) {
                throw BlEx;
            } catch (Exception ex) {
                throw ex;
            }
            return blnIsValid;
        }
        /// <summary>
        /// This method is used to check whether the step 5 is valid or not
        /// </summary>
        /// <returns></returns>
        private bool IsStep5Valid() {
            // Same walk for row 5, beginning with txtMinute5; tolerance is not checked.
            bool blnIsValid = true;
            try {
                foreach (Control control in grpStep5.Controls) {
                    if (control is TextBox || control is ComboBox) {
                        if (control.Text.Length > 0) {
                            if (cboType5.Text.Length > 1 &&
                                cboUnit5.Text.Length > 1 &&
                                NumberHelper.IsDouble(txtRate5.Text) &&
                                NumberHelper.IsDouble(txtVolumePressure5.Text) &&
                                NumberHelper.IsNumber(txtHour5.Text) &&
                                NumberHelper.IsNumber(txtMinute5.Text)) {
                                return blnIsValid;
                            } else {
                                // Code 5 moves the balloon to the row 5 label.
                                throw new FrameworkException("5", "22920::Please enter proper step 5 values");
                            }
                        } else {
                            blnIsValid = false;
                        }
                    }
                }
            } catch (FrameworkException BlEx) {
                throw BlEx;
            } catch (Exception ex) {
                throw ex;
            }
            return blnIsValid;
        }
        /// <summary>
        /// This method is used to check whether the step 6 is valid or not
        /// </summary>
        /// <returns></returns>
        private bool IsStep6Valid() {
            // Same walk for row 6, beginning with txtMinute6; tolerance is not checked.
            bool blnIsValid = true;
            try {
                foreach (Control control in grpStep6.Controls) {
                    if (control is TextBox || control is ComboBox) {
                        if (control.Text.Length > 0) {
                            if (cboType6.Text.Length > 1 &&
                                cboUnit6.Text.Length > 1 &&
                                NumberHelper.IsDouble(txtRate6.Text) &&
                                NumberHelper.IsDouble(txtVolumePressure6.Text) &&
                                NumberHelper.IsNumber(txtHour6.Text) &&
                                NumberHelper.IsNumber(txtMinute6.Text)) {
                                return blnIsValid;
                            } else {
                                // Code 6 moves the balloon to the row 6 label.
                                throw new FrameworkException("6", "22921::Please enter proper step 6 values");
                            }
                        } else {
                            blnIsValid = false;
                        }
                    }
                }
            } catch (FrameworkException BlEx) {
                throw BlEx;
            } catch (Exception ex) {
                throw ex;
            }
            return blnIsValid;
        }
        /// <summary>
        /// This method is used to save the Template to the IDA-5 device
        /// or to save the template in the local PC
        /// </summary>
        /// <param name="Option">Option </param>
        private void SaveTemplate(UserOption Option) {
            // Shared by Save and Save & Send, which differ only in the UserOption passed on.
            // Exceptions are passed back to the calling button handler, which shows them in a
            // warning box.
            try {
                TemplateEntity templateEntity = new TemplateEntity();
                // Replaces the entity created on the line above. A null result means
                // InitializeTemplateEntity has already shown its own message and set
                // _blnIsImproperStep, so nothing is written and the form stays open.
                templateEntity = InitializeTemplateEntity();
                if (templateEntity != null) {
                    if (Operation == OperationMode.Add) {
                        // In Add mode the folder comes from a registry value read through
                        // RegistryHelper.
                        string strsubdir = RegistryHelper.GetRegistryValue(Constants.RegistryInfo.RegistryParentKey, Constants.IDA5ExecutionInfo.TemplateDownloadPath);
                        // Builds folder\name.extension; for example a folder D:\Tpl and the name
                        // Run1 give D:\Tpl\Run1 followed by a dot and FileExtension.Template.
                        // Because of this the name text becomes part of a file path.
                        ModifyTemplatePath = string.Format("{0}\\{1}.{2}", strsubdir, templateEntity.Name, FileExtension.Template);
                    }
                    DialogResult result = DialogResult.Yes;
                    // The replace prompt appears only in Add mode; in Modify mode the file at
                    // ModifyTemplatePath is written over without asking.
                    if (File.Exists(ModifyTemplatePath) && Operation == OperationMode.Add) {
                        result = MessageBox.Show(string.Format(MultilingualService.Instance.Translate("22926::Template '{0}' already exists. Would you like to replace the existing Template?"), templateEntity.Name), MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }

                    if (result == DialogResult.Yes) {
                        // Entity, device, option and path are handed to TemplateService in one
                        // call; if it throws, Close is skipped and the exception travels up to the
                        // button handler.
                        TemplateService.Instance.SaveToFile(templateEntity , Device , Option ,ModifyTemplatePath );
                        // Closes right after a successful write, for Save and for Save & Send
                        // alike.
                        this.Close();
                    } else {
                        // Nothing was saved, so the form stays open with the user's template.
                        _blnIsImproperStep = true;
                    }
                }
            } catch (BusinessServiceException BuserviceEx) {
                // All three handlers pass the exception to the button handler that called this
                // method.
                throw BuserviceEx;
            } catch (FrameworkException Fex) {
                throw Fex;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// This method is used to initialize the Template entity
        /// </summary>
        /// <returns></returns>
        public TemplateEntity InitializeTemplateEntity() {
            // Collects the filled rows into a new TemplateEntity, or returns null after showing a
            // message. Every failure path sets _blnIsImproperStep, and each kind of failure gets
            // its own message: balloon on the name box, balloon on a step label, or a message box.
            TemplateEntity templateEntity = new TemplateEntity(0);
            //__PATIENT_MONITOR__
            int intPCACount = 0;
            int intBolusCount = 0;
            int intStepCount = 0;
            try {
                // Name and comment are copied before the empty-name check; on failure the whole
                // entity is dropped anyway.
                templateEntity.Name = txtTemplateName.Text;
                templateEntity.Comment = txtTemplateComment.Text;
                if (txtTemplateName.Text.Length <= 0) {
                    // Handled by the outer catch below, which shows the message in a balloon under
                    // the name box and puts the focus there.
                    throw new FrameworkException("22923::Please enter Template Name", "22923::Please enter Template Name");
                }
                // Inner try: rows are read in order 1 to 6, and an exception from any row stops
                // the rest, so only the first faulty row is reported.
                try {
                    #region Load the Step1 information
                    if (IsStep1Valid()) {
                        TemplateStepEntity templateStepEntity = new TemplateStepEntity(1);
                        // Stores the combo's value code, for example FLOW, OCCL, PCA or BOLUS, not
                        // the shown text.
                        templateStepEntity.Type = cboType1.SelectedValue.ToString();
                        // Parsed with the invariant culture, so a dot is the decimal separator
                        // whatever the system settings: 12.5 becomes 12.5, while 12,5 is read with
                        // the comma as a thousands separator and becomes 125.
                        templateStepEntity.Rate = Convert.ToDouble(txtRate1.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.VolumePressure = Convert.ToDouble(txtVolumePressure1.Text, CultureInfo.InvariantCulture);
                        // The unit is stored as its value code, so the ml entry is saved as ml/hr.
                        templateStepEntity.Unit = cboUnit1.SelectedValue.ToString();
                        // Parsed as a 16-bit unsigned number and then widened. Text such as 1.5
                        // throws FormatException, caught below; a value such as -1 or 70000 throws
                        // OverflowException, which only the outer catch handles, as a warning box.
                        templateStepEntity.Hour = (UInt32)Convert.ToUInt16(txtHour1.Text);
                        templateStepEntity.Minute = (UInt32)Convert.ToUInt16(txtMinute1.Text);
                        // Tolerance is stored as the raw text of the box, without parsing.
                        templateStepEntity.Tolerance = txtTolerance1.Text;
                        // intStepCount counts the rows actually added; the gap check below
                        // compares it with the row number of the last step.
                        intStepCount++;
                        // The PCA and BOLUS counters feed the pairing check after row 6.
                        if (templateStepEntity.Type == "PCA") {
                            intPCACount++;
                        } else if (templateStepEntity.Type == "BOLUS") {
                            intBolusCount++;
                        }
                        // The step was constructed with its row number, so ids follow the rows and
                        // not the order of the list.
                        templateEntity.Steps.Add(templateStepEntity);
                    }

                    #endregion
                    #region Load the Step2 Information
                    // Same reading as row 1, with row 2's controls and the row number 2.
                    if (IsStep2Valid()) {
                        TemplateStepEntity templateStepEntity = new TemplateStepEntity(2);
                        templateStepEntity.Type = cboType2.SelectedValue.ToString();
                        templateStepEntity.Rate = Convert.ToDouble(txtRate2.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.VolumePressure = Convert.ToDouble(txtVolumePressure2.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.Unit = cboUnit2.SelectedValue.ToString();
                        // Same 16-bit parse as row 1, so hour and minute values beyond 65535 or
                        // below 0 fail with OverflowException.
                        templateStepEntity.Hour = (UInt32)Convert.ToUInt16(txtHour2.Text);
                        templateStepEntity.Minute = (UInt32)Convert.ToUInt16(txtMinute2.Text);
                        templateStepEntity.Tolerance = txtTolerance2.Text;
                        //__PATIENT_MONITOR__-->count the #of steps in the template
                        intStepCount++;
                        if (templateStepEntity.Type == "PCA") {
                            intPCACount++;
                        } else if (templateStepEntity.Type == "BOLUS") {
                            intBolusCount++;
                        }
                        templateEntity.Steps.Add(templateStepEntity);
                    }

                    #endregion
                    #region Load the Step3 Information
                    // Same reading for row 3.
                    if (IsStep3Valid()) {
                        TemplateStepEntity templateStepEntity = new TemplateStepEntity(3);
                        templateStepEntity.Type = cboType3.SelectedValue.ToString();
                        templateStepEntity.Rate = Convert.ToDouble(txtRate3.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.VolumePressure = Convert.ToDouble(txtVolumePressure3.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.Unit = cboUnit3.SelectedValue.ToString();
                        templateStepEntity.Hour = (UInt32)Convert.ToUInt16(txtHour3.Text);
                        templateStepEntity.Minute = (UInt32)Convert.ToUInt16(txtMinute3.Text);
                        templateStepEntity.Tolerance = txtTolerance3.Text;
                        //__PATIENT_MONITOR__-->count the #of steps in the template
                        intStepCount++;
                        if (templateStepEntity.Type == "PCA") {
                            intPCACount++;
                        } else if (templateStepEntity.Type == "BOLUS") {
                            intBolusCount++;
                        }
                        templateEntity.Steps.Add(templateStepEntity);
                    }

                    #endregion
                    #region Load the Step4 Information
                    // Same reading for row 4; only here did the validity check also require a
                    // numeric tolerance.
                    if (IsStep4Valid()) {
                        TemplateStepEntity templateStepEntity = new TemplateStepEntity(4);
                        templateStepEntity.Type = cboType4.SelectedValue.ToString();
                        templateStepEntity.Rate = Convert.ToDouble(txtRate4.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.VolumePressure = Convert.ToDouble(txtVolumePressure4.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.Unit = cboUnit4.SelectedValue.ToString();
                        templateStepEntity.Hour = (UInt32)Convert.ToUInt16(txtHour4.Text);
                        templateStepEntity.Minute = (UInt32)Convert.ToUInt16(txtMinute4.Text);
                        templateStepEntity.Tolerance = txtTolerance4.Text;
                        intStepCount++;
                        //__PATIENT_MONITOR__-->count the #of steps in the template;
                        if (templateStepEntity.Type == "PCA") {
                            intPCACount++;
                        } else if (templateStepEntity.Type == "BOLUS") {
                            intBolusCount++;
                        }
                        templateEntity.Steps.Add(templateStepEntity);
                    }

                    #endregion
                    #region Load the Step5 Information
                    // Same reading for row 5.
                    if (IsStep5Valid()) {
                        TemplateStepEntity templateStepEntity = new TemplateStepEntity(5);
                        templateStepEntity.Type = cboType5.SelectedValue.ToString();
                        templateStepEntity.Rate = Convert.ToDouble(txtRate5.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.VolumePressure = Convert.ToDouble(txtVolumePressure5.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.Unit = cboUnit5.SelectedValue.ToString();
                        templateStepEntity.Hour = (UInt32)Convert.ToUInt16(txtHour5.Text);
                        templateStepEntity.Minute = (UInt32)Convert.ToUInt16(txtMinute5.Text);
                        templateStepEntity.Tolerance = txtTolerance5.Text;
                        intStepCount++;
                        //__PATIENT_MONITOR__-->count the #of steps in the template
                        if (templateStepEntity.Type == "PCA") {
                            intPCACount++;
                        } else if (templateStepEntity.Type == "BOLUS") {
                            intBolusCount++;
                        }
                        templateEntity.Steps.Add(templateStepEntity);
                    }

                    #endregion
                    #region Load the Step6 Information
                    // Same reading for row 6.
                    if (IsStep6Valid()) {
                        TemplateStepEntity templateStepEntity = new TemplateStepEntity(6);
                        templateStepEntity.Type = cboType6.SelectedValue.ToString();
                        templateStepEntity.Rate = Convert.ToDouble(txtRate6.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.VolumePressure = Convert.ToDouble(txtVolumePressure6.Text, CultureInfo.InvariantCulture);
                        templateStepEntity.Unit = cboUnit6.SelectedValue.ToString();
                        templateStepEntity.Hour = (UInt32)Convert.ToUInt16(txtHour6.Text);
                        templateStepEntity.Minute = (UInt32)Convert.ToUInt16(txtMinute6.Text);
                        templateStepEntity.Tolerance = txtTolerance6.Text;
                        intStepCount++;
                        //__PATIENT_MONITOR__-->count the #of steps in the template;
                        if (templateStepEntity.Type == "PCA") {
                            intPCACount++;
                        } else if (templateStepEntity.Type == "BOLUS") {
                            intBolusCount++;
                        }
                        templateEntity.Steps.Add(templateStepEntity);
                    }

                    // Rejects a template with no steps, or with a gap: if rows 1 and 3 are filled
                    // and row 2 is empty, two steps are added and the last has id 3, and 3 is
                    // greater than 2. Code 7 is not a row number, so DisplayImproperStepNumber
                    // shows it as a warning box rather than a balloon.
                    if ((templateEntity.Steps.Count <= 0) || (templateEntity.Steps[templateEntity.Steps.Count - 1].Id > intStepCount)) {
                        throw new FrameworkException("7", "22922::Please enter proper Template details");
                    }
                    //__PATIENT_MONITOR__-->
                    if (intPCACount != intBolusCount) {
                        throw new FrameworkException("8", "22922::Please enter proper Template details");
                    }

                    #endregion
                } catch (FormatException) {
                    // Reached when a number box holds text the conversions cannot parse, such as
                    // 1.5 in an hours box; the message box replaces any per-row balloon.
                    System.Windows.Forms.MessageBox.Show(MultilingualService.Instance.Translate("22922::Please enter proper Template details")
                                                                                                , MultilingualService.Instance.Translate("23206::IDA-5 Mini")
                                                                                                , MessageBoxButtons.OK
                                                                                                , MessageBoxIcon.Information);
                    _blnIsImproperStep = true;
                    templateEntity = null;
                } catch (FrameworkException FrameworkEx) {
                    // Codes 1 to 6 from the step checks become a balloon on that row's label;
                    // codes 7 and 8 become a warning box.
                    DisplayImproperStepNumber(FrameworkEx);
                    _blnIsImproperStep = true;
                    templateEntity = null;
                }
            } catch (FrameworkException FrameworkEx) {
                // Reached for the empty-name exception: its message is translated and shown under
                // the name box, offset by the size of txtVolumePressure1, for 3000 ms.
                ToolTip toolTip = new ToolTip();
                toolTip.UseAnimation = true;
                toolTip.IsBalloon = true;
                toolTip.UseFading = true;
                toolTip.Show(string.Empty, txtTemplateName, 0);
                toolTip.Show(MultilingualService.Instance.Translate(FrameworkEx.Message), txtTemplateName, txtVolumePressure1.Width / 2, txtVolumePressure1.Height, 3000);
                txtTemplateName.Focus();
                _blnIsImproperStep = true;
                templateEntity = null;
            } catch (Exception ex) {
                ShowWarningMessageBox(ex.Message);
                _blnIsImproperStep = true;
                templateEntity = null;
            }
            // Either the filled entity or null; SaveTemplate saves nothing on null.
            return templateEntity;
        }

        /// <summary>
        /// This method is used to show the tooltip of the proper step number
        /// </summary>
        /// <param name="frameworkException"></param>
        private void DisplayImproperStepNumber(FrameworkException frameworkException) {
            // Turns a step-check exception into a balloon on the matching row label. The code text
            // is parsed as a number: 1 to 6 pick the label, and any other number reaches default,
            // whose throw is caught by the catch below and shown as a warning box.
            try {
                ToolTip toolTip = new ToolTip();
                toolTip.UseAnimation = true;
                toolTip.IsBalloon = true;
                toolTip.UseFading = true;
                // A code that is not numeric makes Convert.ToInt32 throw a FormatException; the
                // last catch passes it back to InitializeTemplateEntity, whose outer catch shows
                // it as a warning box.
                int intMessageNumber = Convert.ToInt32(frameworkException.Code);
                switch (intMessageNumber) {
                    case 1:
                        // Same two-call pattern as the other balloons, but without an offset, so
                        // the balloon points at the label itself.
                        toolTip.Show(string.Empty, lblStepNo1, 0);
                        toolTip.Show(MultilingualService.Instance.Translate(frameworkException.Message)
                                       , lblStepNo1
                                       , 3000);
                        break;
                    case 2:
                        toolTip.Show(string.Empty, lblStepNo2, 0);
                        toolTip.Show(MultilingualService.Instance.Translate(frameworkException.Message)
                                        , lblStepNo2
                                        , 3000);
                        break;
                    case 3:
                        toolTip.Show(string.Empty, lblStepNo3, 0);
                        toolTip.Show(MultilingualService.Instance.Translate(frameworkException.Message)
                                        , lblStepNo3
                                        , 3000);
                        break;
                    case 4:
                        toolTip.Show(string.Empty, lblStepNo4, 0);
                        toolTip.Show(MultilingualService.Instance.Translate(frameworkException.Message)
                                        , lblStepNo4
                                        , 3000);
                        break;
                    case 5:
                        toolTip.Show(string.Empty, lblStepNo5, 0);
                        toolTip.Show(MultilingualService.Instance.Translate(frameworkException.Message)
                                        , lblStepNo5
                                        , 3000);
                        break;
                    case 6:
                        toolTip.Show(string.Empty, lblStepNo6, 0);
                        toolTip.Show(MultilingualService.Instance.Translate(frameworkException.Message)
                                        , lblStepNo6
                                        , 3000);
                        break;
                    default:
                        throw frameworkException;
                }
            } catch (FrameworkException Fex) {
                ShowWarningMessageBox(Fex.Message);
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// This method is used to close the forms
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e) {
            // Closes without saving; the rows are not written anywhere.
            this.Close();
        }
        /// <summary>
        /// This method is used to load the FlowTest Step
        /// </summary>
        /// <param name="comboBox"></param>
        private void LoadFLowTestStep(ComboBox comboBox) {
            // Gives a Flow row the ml-only unit list and selects ml at index 1, so the user does
            // not pick a unit; setting the index from code fires TextChanged, so
            // PreviousSelectedUnitN becomes ml.
            EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
            kvpTestType = FlowPcaUnit();
            comboBox.BindingContext = new BindingContext();
            comboBox.DisplayMember = "Key";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = kvpTestType;
            comboBox.SelectedIndex = 1;
        }
        /// <summary>
        /// This method is used to load the Occlusion test step
        /// </summary>
        /// <param name="comboBox"></param>
        private void LoadOcclusionTestStep(ComboBox comboBox) {
            // Gives an Occlusion row the pressure units and selects mmHg at index 1, so a later
            // pick of psi or kPa converts from mmHg.
            EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
            kvpTestType = OcclusionUnit();
            comboBox.BindingContext = new BindingContext();
            comboBox.DisplayMember = "Key";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = kvpTestType;
            comboBox.SelectedIndex = 1;
        }
        /// <summary>
        /// This method is used to load the PCA step
        /// </summary>
        /// <param name="comboBox"></param>
        private void LoadPCATestStep(ComboBox comboBox) {
            // PCA/Dual rows use the same ml-only list as Flow rows.
            EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
            kvpTestType = FlowPcaUnit();
            comboBox.BindingContext = new BindingContext();
            comboBox.DisplayMember = "Key";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = kvpTestType;
            comboBox.SelectedIndex = 1;
        }
        /// <summary>
        /// This method is used to load the Bolus test type step
        /// </summary>
        /// <param name="comboBox"></param>
        private void LoadBolusTestType(ComboBox comboBox) {
            // Turns the type combo of the row after a PCA/Dual row into a blank-or-Bolus choice
            // with Bolus selected. Setting SelectedIndex from code does not raise that row's
            // SelectionChangeCommitted, so its units are set separately, by LoadBolusTestStep.
            EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
            kvpTestType = BolusType();
            comboBox.BindingContext = new BindingContext();
            comboBox.DisplayMember = "key";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = kvpTestType;
            comboBox.SelectedIndex = 1;
        }
        /// <summary>
        /// This method is used to load the Bolus test type step
        /// </summary>
        /// <param name="comboBox"></param>
        private void LoadBolusTestStep(ComboBox comboBox) {
            // Gives a Bolus row ml/hr as its unit, then locks all of its text boxes except
            // volume/pressure and sets them to 0, so the step is saved with rate, hours, minutes
            // and tolerance of 0.
            EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
            kvpTestType = FlowPcaUnit();
            comboBox.BindingContext = new BindingContext();
            comboBox.DisplayMember = "Key";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = kvpTestType;
            comboBox.SelectedIndex = 1;
            // The row is found as the unit combo's parent group box.
            EnableBolusStep(comboBox.Parent, false);
        }
        /// <summary>
        /// This method is used to enable or disable the Bolus steps 
        /// with rate and volume/pressure as zero
        /// </summary>
        /// <param name="groupBox"></param>
        /// <param name="blnState"></param>
        private void EnableBolusStep(Control groupBox, bool blnState) {
            // Writes 0 into every text box of the row except volume/pressure in both directions,
            // locking and unlocking; callers that unlock a row follow with a ClearStep call or
            // ReloadStep to empty those boxes.
            foreach (Control control in groupBox.Controls) {
                // Matched by name: any box whose name contains VolumePressure is left editable and
                // keeps its text.
                if (control is TextBox && !control.Name.Contains("VolumePressure")) {
                    control.Enabled = blnState;
                    control.Text = "0";
                }
            }
        }
        /// <summary>
        /// This method is used to undo the bolus step
        /// </summary>
        /// <param name="typeComboBox"></param>
        /// <param name="unitComboBox"></param>
        private void UndoBolusStep(ComboBox typeComboBox, ComboBox unitComboBox, bool blnIsTest) {
            // Turns a Bolus row back into a normal row. With blnIsTest false the given type combo
            // gets the full type list with the blank entry selected; with true, LoadTestType6
            // rebinds cboType6 whatever combo was passed, and binding a new list selects its
            // first, blank entry.
            if (!blnIsTest){
                EntityList<KeyValueEntity<string, string>> kvpTestType;
                kvpTestType = new EntityList<KeyValueEntity<string, string>>();
                kvpTestType = AddTestTypes();
                typeComboBox.BindingContext = new BindingContext();
                typeComboBox.DisplayMember = "key";
                typeComboBox.ValueMember = "Value";
                typeComboBox.DataSource = kvpTestType;
                typeComboBox.SelectedIndex = 0;
            } else {
                LoadTestType6();
            }

            // The unit combo gets the full unit list with the blank entry selected, which also
            // clears PreviousSelectedUnitN through TextChanged.
            EntityList<KeyValueEntity<string, string>> kvpUnits = new EntityList<KeyValueEntity<string, string>>();
            kvpUnits = AddUnits();
            unitComboBox.BindingContext = new BindingContext();
            unitComboBox.DisplayMember = "key";
            unitComboBox.ValueMember = "Value";
            unitComboBox.DataSource = kvpUnits;
            unitComboBox.SelectedIndex = 0;
            // Unlocks the row's text boxes; EnableBolusStep also writes 0 into them, which the
            // caller's ClearStep call then removes.
            EnableBolusStep(typeComboBox.Parent, true);
        }
        /// <summary>
        /// This method is used to reload the units
        /// </summary>
        /// <param name="comboBox"></param>
        private void ReloadUnits(ComboBox comboBox) {
            // Restores the full unit list with the blank entry selected; used when a row's type is
            // set back to blank.
            EntityList<KeyValueEntity<string, string>> kvpUnits = new EntityList<KeyValueEntity<string, string>>();
            kvpUnits = AddUnits();
            comboBox.BindingContext = new BindingContext();
            comboBox.DisplayMember = "Key";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = kvpUnits;
            comboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// This method is used to reload the steps
        /// </summary>
        /// <param name="comboBox"></param>
        private void ReloadStep(ComboBox comboBox) {
            // Empties every text box of the given combo's row and rebinds both of its combos to
            // their full lists with the blank entry selected. The type combo of row 6 is rebound
            // through LoadTestType6, so it still lacks PCA/Dual.
            Control control = comboBox.Parent;
            foreach (Control otherControl in control.Controls) {
                if (otherControl is TextBox) {
                    ((TextBox)otherControl).Clear();
                } else if(otherControl is ComboBox) {
                    // The combos are told apart only by whether their names contain Type or Unit.
                    if (((ComboBox)otherControl).Name.Contains("Type")) {
                        if (((ComboBox)otherControl).Name == "cboType6") {
                            LoadTestType6();
                        } else {
                            EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
                            kvpTestType = AddTestTypes();
                            //Load the Empty Informstion
                            ((ComboBox)otherControl).BindingContext = new BindingContext();
                            ((ComboBox)otherControl).DisplayMember = "key";
                            ((ComboBox)otherControl).ValueMember = "Value";
                            ((ComboBox)otherControl).DataSource = kvpTestType;
                            ((ComboBox)otherControl).SelectedIndex = 0;
                        }
                    } else if (((ComboBox)otherControl).Name.Contains("Unit")) {
                        EntityList<KeyValueEntity<string, string>> kvpUnits = new EntityList<KeyValueEntity<string, string>>();
                        kvpUnits = AddUnits();
                        //Load the Empty Informstion
                        ((ComboBox)otherControl).BindingContext = new BindingContext();
                        ((ComboBox)otherControl).DisplayMember = "key";
                        ((ComboBox)otherControl).ValueMember = "Value";
                        ((ComboBox)otherControl).DataSource = kvpUnits;
                        ((ComboBox)otherControl).SelectedIndex = 0;
                    }
                }
            }
        }
        /// <summary>
        /// This method is used to clear the textboxes of the step
        /// </summary>
        /// <param name="testTypeComboBox"></param>
        private void ClearTextBoxesOfTheStep(ComboBox testTypeComboBox) {
            // Empties every text box of the row, disabled ones included; boxes locked by a Bolus
            // setup stay locked.
            foreach (Control control in testTypeComboBox.Parent.Controls) {
                if (control is TextBox) {
                    control.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// This event is used to load the proper step respectively
        /// in case of change in Step 1 test type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboType1_SelectionChangeCommitted(object sender, EventArgs e) {
            // Runs only when the user picks a type in row 1. The row's boxes are emptied first, so
            // every branch below starts from empty boxes.
            ClearTextBoxesOfTheStep(cboType1);
            // A Bolus row 2 was set up by an earlier PCA/Dual choice in row 1; whatever row 1
            // becomes now, row 2 is reset to a normal blank row, and if row 1 becomes PCA/Dual
            // again the last branch rebuilds it.
            if (cboType2.SelectedValue.ToString() == "BOLUS") {
                UndoBolusStep(cboType2, cboUnit2, false);
                ClearStep2UserControls();
            }
            // Row 1 becoming PCA/Dual, not Flow, Occlusion or blank, while row 3 is Bolus: row 2
            // is about to become Bolus, so the Bolus in row 3 no longer follows a PCA/Dual row and
            // row 3 is unlocked and reset.
            if (cboType1.SelectedValue.ToString() != "FLOW" &&
                cboType1.SelectedValue.ToString() != "OCCL" &&
                cboType1.SelectedIndex != 0 &&
                cboType3.SelectedValue.ToString() == "BOLUS") {
                Control control = cboType3.Parent;
                EnableBolusStep(control, true);
                ReloadStep(cboType3);
            }
            // Blank chosen: the row is cleared and its unit list, which a previous type may have
            // narrowed, is restored.
            if (cboType1.SelectedIndex == 0) {
                ClearStep1UserControls();
                ReloadUnits(cboUnit1);
            }
            if (cboType2.SelectedValue.ToString() == "BOLUS") {
                UndoBolusStep(cboType2, cboUnit2, false);
                ClearStep2UserControls();
            }
            // Flow: ml/hr unit and a default tolerance of 10; the value is checked against the
            // Flow tolerance limit only when the box is left.
            if (cboType1.SelectedValue.ToString() == "FLOW") {
                LoadFLowTestStep(cboUnit1);
                txtTolerance1.Text = "10";
            }
            // Occlusion: pressure units with mmHg preselected and tolerance 10.
            if (cboType1.SelectedValue.ToString() == "OCCL") {
                LoadOcclusionTestStep(cboUnit1);
                txtTolerance1.Text = "10";
            }
            // PCA/Dual: row 1 gets ml/hr and tolerance 10, and row 2 becomes a Bolus row with only
            // its volume/pressure box editable.
            if (cboType1.SelectedValue.ToString() == "PCA") {
                LoadPCATestStep(cboUnit1);
                LoadBolusTestType(cboType2);
                LoadBolusTestStep(cboUnit2);
                txtTolerance1.Text = "10";
            }
        }
        /// <summary>
        ///This event is used to load the proper step respectively
        /// in case of change in Step 2 test type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboType2_SelectionChangeCommitted(object sender, EventArgs e) {
            // Row 2 follows the same pattern as row 1, but its type list may be the Bolus-only
            // list, so it also handles a Bolus choice.
            ClearTextBoxesOfTheStep(cboType2);
            // Row 2 becoming PCA/Dual or Bolus while row 4 is Bolus unlocks and resets row 4.
            if (cboType2.SelectedValue.ToString() != "FLOW" &&
                cboType2.SelectedValue.ToString() != "OCCL" &&
                cboType2.SelectedIndex != 0 &&
                cboType4.SelectedValue.ToString() == "BOLUS") {
                Control control = cboType4.Parent;
                EnableBolusStep(control, true);
                ReloadStep(cboType4);
            }
            if (cboType2.SelectedIndex == 0) {
                ClearStep2UserControls();
                ReloadUnits(cboUnit2);
            }
            // Row 3 stops being a Bolus row whenever row 2's type changes.
            if (cboType3.SelectedValue.ToString() == "BOLUS") {
                UndoBolusStep(cboType3, cboUnit3, false);
                ClearStep3UserControls();
            }
            if (cboType2.SelectedValue.ToString() == "FLOW") {
                LoadFLowTestStep(cboUnit2);
                txtTolerance2.Text = "10";
            }
            if (cboType2.SelectedValue.ToString() == "OCCL") {
                LoadOcclusionTestStep(cboUnit2);
                txtTolerance2.Text = "10";
            }
            // PCA/Dual in row 2 turns row 3 into its Bolus row.
            if (cboType2.SelectedValue.ToString() == "PCA") {
                LoadPCATestStep(cboUnit2);
                LoadBolusTestType(cboType3);
                LoadBolusTestStep(cboUnit3);
                txtTolerance2.Text = "10";
            }
            // Picking Bolus again after the boxes were emptied at the start puts the ml/hr unit
            // and the locked zero fields back.
            if (cboType2.SelectedValue.ToString() == "BOLUS") {
                LoadBolusTestStep(cboUnit2);
            }
        }
        /// <summary>
        /// This event is used to load the proper step respectively
        /// in case of change in Step 3 test type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboType3_SelectionChangeCommitted(object sender, EventArgs e) {
            // Row 3 handler; same steps as row 2's, shifted down one row.
            ClearTextBoxesOfTheStep(cboType3);
            // Row 3 becoming PCA/Dual or Bolus while row 5 is Bolus unlocks and resets row 5.
            if (cboType3.SelectedValue.ToString() != "FLOW" &&
                cboType3.SelectedValue.ToString() != "OCCL" &&
                cboType3.SelectedIndex != 0 &&
                cboType5.SelectedValue.ToString() == "BOLUS") {
                Control control = cboType5.Parent;
                EnableBolusStep(control, true);
                ReloadStep(cboType5);
            }
            if (cboType3.SelectedIndex == 0) {
                ClearStep3UserControls();
                ReloadUnits(cboUnit3);
            }
            // Row 4 stops being a Bolus row whenever row 3's type changes.
            if (cboType4.SelectedValue.ToString() == "BOLUS") {
                UndoBolusStep(cboType4, cboUnit4, false);
                ClearStep4UserControls();
            }
            if (cboType3.SelectedValue.ToString() == "FLOW") {
                LoadFLowTestStep(cboUnit3);
                txtTolerance3.Text = "10";
            }
            if (cboType3.SelectedValue.ToString() == "OCCL") {
                LoadOcclusionTestStep(cboUnit3);
                txtTolerance3.Text = "10";
            }
            // PCA/Dual in row 3 turns row 4 into its Bolus row.
            if (cboType3.SelectedValue.ToString() == "PCA") {
                LoadPCATestStep(cboUnit3);
                LoadBolusTestType(cboType4);
                LoadBolusTestStep(cboUnit4);
                txtTolerance3.Text = "10";
            }
            if (cboType3.SelectedValue.ToString() == "BOLUS") {
                LoadBolusTestStep(cboUnit3);
            }
        }
        /// <summary>
        /// This event is used to load the proper step respectively
        /// in case of change in Step 4 test type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboType4_SelectionChangeCommitted(object sender, EventArgs e) {
            // Row 4 handler; same steps as row 2's, shifted down two rows.
            ClearTextBoxesOfTheStep(cboType4);
            // Row 4 becoming PCA/Dual or Bolus while row 6 is Bolus unlocks and resets row 6.
            if (cboType4.SelectedValue.ToString() != "FLOW" &&
                cboType4.SelectedValue.ToString() != "OCCL" &&
                cboType4.SelectedIndex != 0 &&
                cboType6.SelectedValue.ToString() == "BOLUS") {
                Control control = cboType6.Parent;
                EnableBolusStep(control, true);
                ReloadStep(cboType6);
            }
            if (cboType4.SelectedIndex == 0) {
                ClearStep4UserControls();
                ReloadUnits(cboUnit4);
            }
            // Row 5 stops being a Bolus row whenever row 4's type changes.
            if (cboType5.SelectedValue.ToString() == "BOLUS") {
                UndoBolusStep(cboType5, cboUnit5, false);
                ClearStep5UserControls();
            }
            if (cboType4.SelectedValue.ToString() == "FLOW") {
                LoadFLowTestStep(cboUnit4);
                txtTolerance4.Text = "10";
            }
            if (cboType4.SelectedValue.ToString() == "OCCL") {
                LoadOcclusionTestStep(cboUnit4);
                txtTolerance4.Text = "10";
            }
            // PCA/Dual in row 4 turns row 5 into its Bolus row.
            if (cboType4.SelectedValue.ToString() == "PCA") {
                LoadPCATestStep(cboUnit4);
                LoadBolusTestType(cboType5);
                LoadBolusTestStep(cboUnit5);
                txtTolerance4.Text = "10";
            }
            if (cboType4.SelectedValue.ToString() == "BOLUS") {
                LoadBolusTestStep(cboUnit4);
            }
        }
        /// <summary>
        /// This event is used to load the proper step respectively
        /// in case of change in Step 5 test type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboType5_SelectionChangeCommitted(object sender, EventArgs e) {
            // Row 5 handler; its neighbour is row 6, whose own type list lacks PCA/Dual.
            ClearTextBoxesOfTheStep(cboType5);
            if (cboType5.SelectedValue.ToString() != "FLOW" &&
                cboType5.SelectedValue.ToString() != "OCCL" &&
                cboType5.SelectedIndex != 0 &&
                cboType6.SelectedValue.ToString() == "BOLUS") {
                Control control = cboType6.Parent;
                EnableBolusStep(control, true);
                ReloadStep(cboType6);
            }
            if (cboType5.SelectedIndex == 0) {
                ClearStep5UserControls();
                ReloadUnits(cboUnit5);
            }
            // Passing true makes UndoBolusStep rebind row 6 through LoadTestType6, so row 6 gets
            // back its list without PCA/Dual rather than the full list.
            if (cboType6.SelectedValue.ToString() == "BOLUS") {
                UndoBolusStep(cboType6, cboUnit6, true);
                ClearStep6UserControls();
            }
            if (cboType5.SelectedValue.ToString() == "FLOW") {
                LoadFLowTestStep(cboUnit5);
                txtTolerance5.Text = "10";
            }
            if (cboType5.SelectedValue.ToString() == "OCCL") {
                LoadOcclusionTestStep(cboUnit5);
                txtTolerance5.Text = "10";
            }
            // PCA/Dual in row 5 turns row 6 into its Bolus row.
            if (cboType5.SelectedValue.ToString() == "PCA") {
                LoadPCATestStep(cboUnit5);
                LoadBolusTestType(cboType6);
                LoadBolusTestStep(cboUnit6);
                txtTolerance5.Text = "10";
            }
            if (cboType5.SelectedValue.ToString() == "BOLUS") {
                LoadBolusTestStep(cboUnit5);
            }
        }
        /// <summary>
        /// This event is used to load the proper step respectively
        /// in case of change in Step 6 test type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboType6_SelectionChangeCommitted(object sender, EventArgs e) {
            // Row 6 has no following row, so there is no PCA/Dual branch and no neighbour to
            // reset.
            ClearTextBoxesOfTheStep(cboType6);
            // Set before the branches: a blank choice clears it again, and a Bolus choice
            // overwrites it with 0 through LoadBolusTestStep.
            txtTolerance6.Text = "10";
            if (cboType6.SelectedIndex == 0) {
                ClearStep6UserControls();
                ReloadUnits(cboUnit6);
            }
            if (cboType6.SelectedValue.ToString() == "FLOW") {
                LoadFLowTestStep(cboUnit6);
            }
            if (cboType6.SelectedValue.ToString() == "OCCL") {
                LoadOcclusionTestStep(cboUnit6);
            }
            if (cboType6.SelectedValue.ToString() == "BOLUS") {
                LoadBolusTestStep(cboUnit6);
            }
        }
        #region Validation

        /// <summary>
        /// Checks one field of a row and returns the text the Leave handler writes back into the
        /// box: the input itself when in range, the nearer limit as text when a rate,
        /// volume/pressure or tolerance is out of range, or an empty string. The limits depend on
        /// the row type, read from the type combo's shown text; if no type is chosen none of the
        /// branches matches and the empty result erases what was typed.
        /// </summary>
        private string ValidateValues(string strContent, 
                                        StepValueType stepValueType, 
                                        Control StepTestType,
                                        Control currentControl) {

            string strFactor = string.Empty;
            bool blnIsProper;
            string strErrorMessage = string.Empty;

            try {
                // Compared with the shown text, so these strings must match the lists built by
                // AddTestTypes and BolusType.
                if (StepTestType.Text == "Flow") {
                    TestType testType = TestType.Flow;
                    switch (stepValueType) {
                        case StepValueType.Rate:
                            // Upper bound first: above Constants.FlowTestRateUpperLimit the limit
                            // becomes the result. The lower check that follows runs in every case
                            // and wins when the value is below Constants.LowerLimt.
                            blnIsProper = ValidateRate(strContent, testType, Constants.FlowTestRateUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.FlowTestRateUpperLimit.ToString();
                            }
                            // Text with digits that does not parse, such as 1a, throws here or
                            // inside ValidateRate and ends in the catch at the bottom, which
                            // clears the box.
                            if (Convert.ToDouble(strContent , CultureInfo.InvariantCulture) < Constants.LowerLimt)
                            {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            // The balloon shows the allowed range as [lower-upper] with the
                            // constants' values.
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt,
                                                                        Constants.FlowTestRateUpperLimit);
                            break;
                        case StepValueType.VolumePressure:
                            blnIsProper = ValidateVolumePressure(strContent, testType, Constants.FlowTestVoluPressureUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.FlowTestVoluPressureUpperLimit.ToString();
                            }
                            if (Convert.ToDouble(strContent , CultureInfo.InvariantCulture) < Constants.LowerLimt)
                            {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, Constants.FlowTestVoluPressureUpperLimit);
                            break;
                        // Hours are only checked against the upper limit and strFactor is not set,
                        // so an hour above the limit clears the box instead of clamping it, while
                        // a value such as -1 is returned as entered and fails later in the 16-bit
                        // parse at save time.
                        case StepValueType.Hour:
                            blnIsProper = ValidateHours(strContent, testType, Constants.FlowTestHoursUpperLimt);
                            strErrorMessage = String.Format("[{0}-{1}]", "0", Constants.FlowTestHoursUpperLimt);
                            break;
                        case StepValueType.Minute:
                            blnIsProper = ValidateMinutes(strContent, testType, Constants.FlowTestMinutesUpperLimit);
                            strErrorMessage = String.Format("[{0}-{1}]", "0", Constants.FlowTestMinutesUpperLimit);
                            break;
                        // Tolerance follows the same clamp pattern as rate, with its own Flow
                        // upper limit.
                        case StepValueType.Tolerance:
                            blnIsProper = ValidateTolerance(strContent, testType, Constants.FlowTestToleranceUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.FlowTestToleranceUpperLimit.ToString();
                            }
                            if (Convert.ToDouble(strContent, CultureInfo.InvariantCulture) < Constants.LowerLimt) {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, Constants.FlowTestToleranceUpperLimit);
                            break;
                        default:
                            blnIsProper = false;
                            break;
                    }
                    // A failed check shows the range balloon and moves the focus back to the box.
                    if (!blnIsProper) {
                        ShowControlBallonToolTip(strErrorMessage, currentControl, true);
                    } else {
                        // Only a value that passed its check is returned as typed.
                        strFactor = strContent;
                    }
                    return strFactor;
                } else if (StepTestType.Text == "Occlusion") {
                    TestType testType = TestType.Occlusion;
                    switch (stepValueType) {
                        case StepValueType.Rate:
                            // Occlusion rates follow the same clamp pattern with the Occlusion
                            // upper limit.
                            blnIsProper = ValidateRate(strContent, testType, Constants.OcclusionTestRateUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.OcclusionTestRateUpperLimit.ToString();
                            }
                            if (Convert.ToDouble(strContent, CultureInfo.InvariantCulture) < Constants.LowerLimt) {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, Constants.OcclusionTestRateUpperLimit);
                            break;
                        case StepValueType.VolumePressure:
                            // The upper limit depends on the unit chosen in the same row, found as
                            // the row's combo whose name lacks Type and compared
                            // case-insensitively with mmHg, psi and kPa. With no unit chosen
                            // intFactor stays 0, so a value of at least Constants.LowerLimt that
                            // is above 0 comes back as 0.
                            int intFactor = 0;
                            foreach (Control otherControl in StepTestType.Parent.Controls) {
                                if (otherControl is ComboBox && !otherControl.Name.Contains("Type")) {
                                    if ("MMHG".ToUpper() == otherControl.Text.ToUpper()) {
                                        intFactor = Constants.OcclusionTestVolumePressureMMHGUpperLimit;
                                    } else if ("psi".ToUpper() == otherControl.Text.ToUpper()) {
                                        intFactor = Constants.OcclusionTestVOlumePressurePSIUpperLimit;
                                    } else if ("kpa".ToUpper() == otherControl.Text.ToUpper()) {
                                        intFactor = Constants.OcclusionTestVolumePressureKPAUpperLimit;
                                    }
                                }
                            }
                            blnIsProper = ValidateVolumePressure(strContent, testType, intFactor);
                            if (!blnIsProper) {
                                strFactor = intFactor.ToString();
                            }
                            if (Convert.ToDouble(strContent, CultureInfo.InvariantCulture) < Constants.LowerLimt) {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            // The balloon uses the unit-dependent limit found above.
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, intFactor);
                            break;
                        case StepValueType.Hour:
                            // Same hours rule as Flow: only the upper limit is checked and an
                            // out-of-range value clears the box.
                            blnIsProper = ValidateHours(strContent, testType, Constants.OcclusionTestHoursUpperLimit);
                            strErrorMessage = String.Format("[{0}-{1}]", "0", Constants.OcclusionTestHoursUpperLimit);
                            break;
                        case StepValueType.Minute:
                            blnIsProper = ValidateMinutes(strContent, testType, Constants.OcclusionTestMinutesupperLimit);
                            strErrorMessage = String.Format("[{0}-{1}]", "0", Constants.OcclusionTestMinutesupperLimit);
                            break;
                        case StepValueType.Tolerance:
                            blnIsProper = ValidateTolerance(strContent, testType, Constants.OcclusionTestToleranceUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.OcclusionTestToleranceUpperLimit.ToString();
                            }
                            if (Convert.ToDouble(strContent, CultureInfo.InvariantCulture) < Constants.LowerLimt) {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, Constants.OcclusionTestToleranceUpperLimit);
                            break;
                        default:
                            blnIsProper = false;
                            break;
                    }
                    if (!blnIsProper) {
                        ShowControlBallonToolTip(strErrorMessage, currentControl, true);
                    } else {
                        strFactor = strContent;
                    }
                    return strFactor;
                } else if (StepTestType.Text == "PCA/Dual") {
                    // Keyed on the shown text PCA/Dual, while the stored value is PCA.
                    TestType testType = TestType.PCA;
                    switch (stepValueType) {
                        case StepValueType.Rate:
                            blnIsProper = ValidateRate(strContent, testType, Constants.PCATestRateUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.PCATestRateUpperLimit.ToString();
                            }
                            if (Convert.ToDouble(strContent, CultureInfo.InvariantCulture) < Constants.LowerLimt) {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, Constants.PCATestRateUpperLimit);
                            break;
                        case StepValueType.VolumePressure:
                            // PCA/Dual volume/pressure is clamped against its own upper limit and
                            // Constants.LowerLimt.
                            blnIsProper = ValidateVolumePressure(strContent, testType, Constants.PCATestVolumePressureUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.PCATestVolumePressureUpperLimit.ToString();
                            }
                            if (Convert.ToDouble(strContent, CultureInfo.InvariantCulture) < Constants.LowerLimt) {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, Constants.PCATestVolumePressureUpperLimit);
                            break;
                        case StepValueType.Hour:
                            blnIsProper = ValidateHours(strContent, testType, Constants.PCATestHoursUpperLimit);
                            strErrorMessage = String.Format("[{0}-{1}]", "0", Constants.PCATestHoursUpperLimit);
                            break;
                        case StepValueType.Minute:
                            blnIsProper = ValidateMinutes(strContent, testType, Constants.PCATestMinutesUpperLimit);
                            strErrorMessage = String.Format("[{0}-{1}]", "0", Constants.PCATestMinutesUpperLimit);
                            break;
                        case StepValueType.Tolerance:
                            blnIsProper = ValidateTolerance(strContent, testType, Constants.PCATestToleranceUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.PCATestToleranceUpperLimit.ToString();
                            }
                            if (Convert.ToDouble(strContent, CultureInfo.InvariantCulture) < Constants.LowerLimt) {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, Constants.PCATestToleranceUpperLimit);
                            break;
                        default:
                            blnIsProper = false;
                            break;
                    }
                    if (!blnIsProper) {
                        ShowControlBallonToolTip(strErrorMessage, currentControl, true);
                    } else {
                        strFactor = strContent;
                    }
                    return strFactor;
                } else if (StepTestType.Text == "Bolus") {
                    TestType testType = TestType.Bolus;
                    switch (stepValueType) {
                        case StepValueType.VolumePressure:
                            blnIsProper = ValidateVolumePressure(strContent, testType, Constants.BolusTestVolumePressureUpperLimit);
                            if (!blnIsProper) {
                                strFactor = Constants.BolusTestVolumePressureUpperLimit.ToString();
                            }
                            if (Convert.ToDouble(strContent, CultureInfo.InvariantCulture) < Constants.LowerLimt) {
                                strFactor = Constants.LowerLimt.ToString();
                            }
                            strErrorMessage = String.Format("[{0}-{1}]", Constants.LowerLimt, Constants.BolusTestVolumePressureUpperLimit);
                            break;
                        default:
                            blnIsProper = false;
                            break;
                    }
                    if (!blnIsProper) {
                        ShowControlBallonToolTip(strErrorMessage, currentControl, true);
                    } else {
                        strFactor = strContent;
                    }
                    return strFactor;
                }
            } catch (Exception) {
                // Any parse or other error shows a numeric-values warning and returns an empty
                // string, so the box is cleared.
                ShowWarningMessageBox("Please enter proper numeric values");
                return string.Empty;
            }
            // Reached when the type text matches none of the four names, for example the blank
            // entry; strFactor is then still empty.
            return strFactor;
        }

        /// <summary>
        /// This method is used to validate the rate
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="testType"></param>
        /// <param name="ValidatingFactor"></param>
        /// <returns></returns>
        private bool ValidateRate(string strValue, TestType testType, double ValidatingFactor) {
            // True only when Constants.LowerLimt <= value <= ValidatingFactor, both ends included;
            // every test type uses the same rule, and a type other than the four listed returns
            // false. Unparsable text throws to the caller.
            double dblValue = Convert.ToDouble(strValue, CultureInfo.InvariantCulture);
            if (testType == TestType.Flow) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.Occlusion) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.PCA) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.Bolus) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// This method is used to validate the VolumePressure
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="testType"></param>
        /// <param name="ValidatingFactor"></param>
        /// <returns></returns>
        private bool ValidateVolumePressure(string strValue, TestType testType, double ValidatingFactor) {
            // Same inclusive range rule as ValidateRate, applied to volume/pressure with the limit
            // chosen by the caller.
            double dblValue = Convert.ToDouble(strValue, CultureInfo.InvariantCulture);
            if (testType == TestType.Flow) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.Occlusion) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.PCA) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.Bolus) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// This method is used to validate the hours
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="testType"></param>
        /// <param name="ValidatingFactor"></param>
        /// <returns></returns>
        private bool ValidateHours(string strValue, TestType testType, double ValidatingFactor) {
            // Only the upper limit is tested, inclusive, after parsing as a double; negative and
            // fractional values pass here.
            if (testType == TestType.Flow) {
                if (ValidatingFactor >= Convert.ToDouble(strValue, CultureInfo.InvariantCulture)) {
                    return true;
                }
            } else if (testType == TestType.Occlusion) {
                if (ValidatingFactor >= Convert.ToDouble(strValue, CultureInfo.InvariantCulture)) {
                    return true;
                }
            } else if (testType == TestType.PCA) {
                if (ValidatingFactor >= Convert.ToDouble(strValue, CultureInfo.InvariantCulture)) {
                    return true;
                }
            } else if (testType == TestType.Bolus) {
                if (ValidatingFactor >= Convert.ToDouble(strValue, CultureInfo.InvariantCulture)) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// This method is used to validate the minutes
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="testType"></param>
        /// <param name="ValidatingFactor"></param>
        /// <returns></returns>
        private bool ValidateMinutes(string strValue, TestType testType, double ValidatingFactor) {
            // Same upper-limit-only rule as ValidateHours, applied to minutes with the limit the
            // caller passes.
            if (testType == TestType.Flow) {
                if (ValidatingFactor >= Convert.ToDouble(strValue, CultureInfo.InvariantCulture)) {
                    return true;
                }
            } else if (testType == TestType.Occlusion) {
                if (ValidatingFactor >= Convert.ToDouble(strValue, CultureInfo.InvariantCulture)) {
                    return true;
                }
            } else if (testType == TestType.PCA) {
                if (ValidatingFactor >= Convert.ToDouble(strValue, CultureInfo.InvariantCulture)) {
                    return true;
                }
            } else if (testType == TestType.Bolus) {
                if (ValidatingFactor >= Convert.ToDouble(strValue, CultureInfo.InvariantCulture)) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// This method is used to validate Tolerance
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="testType"></param>
        /// <param name="ValidatingFactor"></param>
        /// <returns></returns>
        private bool ValidateTolerance(string strValue, TestType testType, double ValidatingFactor) {
            // Same inclusive range rule as ValidateRate, applied to tolerance.
            double dblValue = Convert.ToDouble(strValue, CultureInfo.InvariantCulture);
            if (testType == TestType.Flow) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.Occlusion) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.PCA) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            } else if (testType == TestType.Bolus) {
                if (ValidatingFactor >= dblValue && dblValue >= Constants.LowerLimt) {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// This event is used to validate the step values when the field is left
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRate1_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtRate1.Text;
            // Empty boxes are skipped, so a row can be left partly filled until save. Text without
            // digits, as StringHelper.HasDigits judges it, is cleared with a numeric-only balloon;
            // anything else is replaced by ValidateValues' result, for example a rate above the
            // Flow limit is replaced by that limit.
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtRate1.Text = ValidateValues(strContent, StepValueType.Rate, cboType1, txtRate1);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtRate1);
                }
            }
        }

        /// <summary>
        /// Volume/pressure in row 1, checked against limits of row 1's type; for Occlusion the
        /// limit also depends on the unit chosen in cboUnit1.
        /// </summary>
        private void txtVolumePressure1_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtVolumePressure1.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {

                    txtVolumePressure1.Text = ValidateValues(strContent, StepValueType.VolumePressure, cboType1, txtVolumePressure1);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtVolumePressure1);
                }
            }
        }

        /// <summary>
        /// An hours value above the limit for row 1's type is cleared rather than clamped.
        /// </summary>
        private void txtHour1_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtHour1.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtHour1.Text = ValidateValues(strContent, StepValueType.Hour, cboType1, txtHour1);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtHour1);
                }
            }
        }

        /// <summary>
        /// Minutes follow the hours rule: checked only against the upper limit and cleared when
        /// above it.
        /// </summary>
        private void txtMinute1_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtMinute1.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtMinute1.Text = ValidateValues(strContent, StepValueType.Minute, cboType1, txtMinute1);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtMinute1);
                }
            }
        }

        /// <summary>
        /// The default 10 written by the type handler is not validated until the user leaves this
        /// box.
        /// </summary>
        private void txtTolerance1_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtTolerance1.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtTolerance1.Text = ValidateValues(strContent, StepValueType.Tolerance, cboType1, txtTolerance1);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtTolerance1);
                }
            }
        }

        /// <summary>
        /// Rate of row 2; with no type chosen in cboType2 the returned empty string clears the box.
        /// </summary>
        private void txtRate2_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtRate2.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtRate2.Text = ValidateValues(strContent, StepValueType.Rate, cboType2, txtRate2);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtRate2);
                }
            }
        }

        /// <summary>
        /// When row 2 is a Bolus row this is its one editable box and the Bolus volume/pressure
        /// limit applies.
        /// </summary>
        private void txtVolumePressure2_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtVolumePressure2.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {

                    txtVolumePressure2.Text = ValidateValues(strContent, StepValueType.VolumePressure, cboType2, txtVolumePressure2);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtVolumePressure2);
                }
            }
        }

        /// <summary>
        /// Hours of row 2, upper limit only.
        /// </summary>
        private void txtHour2_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtHour2.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtHour2.Text = ValidateValues(strContent, StepValueType.Hour, cboType2, txtHour2);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtHour2);
                }
            }
        }

        /// <summary>
        /// Minutes of row 2, upper limit only.
        /// </summary>
        private void txtMinute2_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtMinute2.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtMinute2.Text = ValidateValues(strContent, StepValueType.Minute, cboType2, txtMinute2);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtMinute2);
                }
            }
        }

        /// <summary>
        /// Tolerance of row 2, clamped to the range for row 2's type.
        /// </summary>
        private void txtTolerance2_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtTolerance2.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtTolerance2.Text = ValidateValues(strContent, StepValueType.Tolerance, cboType2, txtTolerance2);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtTolerance2);
                }
            }
        }

        /// <summary>
        /// Rate of row 3, checked against cboType3's type.
        /// </summary>
        private void txtRate3_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtRate3.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtRate3.Text = ValidateValues(strContent, StepValueType.Rate, cboType3, txtRate3);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtRate3);
                }
            }
        }

        /// <summary>
        /// Volume/pressure of row 3; the limit follows row 3's type and, for Occlusion, cboUnit3.
        /// </summary>
        private void txtVolumePressure3_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtVolumePressure3.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtVolumePressure3.Text = ValidateValues(strContent, StepValueType.VolumePressure, cboType3, txtVolumePressure3);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtVolumePressure3);
                }
            }
        }

        /// <summary>
        /// Hours of row 3.
        /// </summary>
        private void txtHour3_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtHour3.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtHour3.Text = ValidateValues(strContent, StepValueType.Hour, cboType3, txtHour3);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtHour3);
                }
            }
        }

        /// <summary>
        /// Minutes of row 3.
        /// </summary>
        private void txtMinute3_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtMinute3.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtMinute3.Text = ValidateValues(strContent, StepValueType.Minute, cboType3, txtMinute3);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtMinute3);
                }
            }
        }

        /// <summary>
        /// Tolerance of row 3.
        /// </summary>
        private void txtTolerance3_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtTolerance3.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtTolerance3.Text = ValidateValues(strContent, StepValueType.Tolerance, cboType3, txtTolerance3);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtTolerance3);
                }
            }
        }

        /// <summary>
        /// Rate of row 4, checked against cboType4's type.
        /// </summary>
        private void txtRate4_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtRate4.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtRate4.Text = ValidateValues(strContent, StepValueType.Rate, cboType4, txtRate4);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtRate4);
                }
            }
        }

        /// <summary>
        /// Volume/pressure of row 4.
        /// </summary>
        private void txtVolumePressure4_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtVolumePressure4.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtVolumePressure4.Text = ValidateValues(strContent, StepValueType.VolumePressure, cboType4, txtVolumePressure4);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtVolumePressure4);
                }
            }
        }

        /// <summary>
        /// Hours of row 4.
        /// </summary>
        private void txtHour4_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtHour4.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtHour4.Text = ValidateValues(strContent, StepValueType.Hour, cboType4, txtHour4);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtHour4);
                }
            }
        }

        /// <summary>
        /// Minutes of row 4.
        /// </summary>
        private void txtMinute4_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtMinute4.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtMinute4.Text = ValidateValues(strContent, StepValueType.Minute, cboType4, txtMinute4);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtMinute4);
                }
            }
        }

        /// <summary>
        /// Tolerance of row 4; this row's validity check at save time also requires a numeric
        /// tolerance.
        /// </summary>
        private void txtTolerance4_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtTolerance4.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtTolerance4.Text = ValidateValues(strContent, StepValueType.Tolerance, cboType4, txtTolerance4);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtTolerance4);
                }
            }
        }

        /// <summary>
        /// Rate of row 5, checked against cboType5's type.
        /// </summary>
        private void txtRate5_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtRate5.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtRate5.Text = ValidateValues(strContent, StepValueType.Rate, cboType5, txtRate5);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtRate5);
                }
            }
        }

        /// <summary>
        /// Volume/pressure of row 5.
        /// </summary>
        private void txtVolumePressure5_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtVolumePressure5.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtVolumePressure5.Text = ValidateValues(strContent, StepValueType.VolumePressure, cboType5, txtVolumePressure5);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtVolumePressure5);
                }
            }
        }

        /// <summary>
        /// Hours of row 5.
        /// </summary>
        private void txtHour5_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtHour5.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtHour5.Text = ValidateValues(strContent, StepValueType.Hour, cboType5, txtHour5);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtHour5);
                }
            }
        }

        /// <summary>
        /// Minutes of row 5.
        /// </summary>
        private void txtMinute5_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtMinute5.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtMinute5.Text = ValidateValues(strContent, StepValueType.Minute, cboType5, txtMinute5);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtMinute5);
                }
            }
        }

        /// <summary>
        /// Tolerance of row 5.
        /// </summary>
        private void txtTolerance5_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtTolerance5.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtTolerance5.Text = ValidateValues(strContent, StepValueType.Tolerance, cboType5, txtTolerance5);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtTolerance5);
                }
            }
        }

        /// <summary>
        /// Rate of row 6, checked against cboType6's type, which can be Flow, Occlusion or Bolus.
        /// </summary>
        private void txtRate6_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtRate6.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtRate6.Text = ValidateValues(strContent, StepValueType.Rate, cboType6, txtRate6);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtRate6);
                }
            }
        }

        /// <summary>
        /// Volume/pressure of row 6.
        /// </summary>
        private void txtVolumePressure6_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtVolumePressure6.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtVolumePressure6.Text = ValidateValues(strContent, StepValueType.VolumePressure, cboType6, txtVolumePressure6);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtVolumePressure6);
                }
            }
        }

        /// <summary>
        /// Hours of row 6.
        /// </summary>
        private void txtHour6_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtHour6.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtHour6.Text = ValidateValues(strContent, StepValueType.Hour, cboType6, txtHour6);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtHour6);
                }
            }
        }

        /// <summary>
        /// Minutes of row 6.
        /// </summary>
        private void txtMinute6_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtMinute6.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtMinute6.Text = ValidateValues(strContent, StepValueType.Minute, cboType6, txtMinute6);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtMinute6);
                }
            }
        }

        /// <summary>
        /// Tolerance of row 6.
        /// </summary>
        private void txtTolerance6_Leave(object sender, EventArgs e) {
            //__PATIENT_MONITOR__-->Change-1
            string strContent = txtTolerance6.Text;
            if (!string.IsNullOrEmpty(strContent)) {
                if (StringHelper.HasDigits(strContent)) {
                    txtTolerance6.Text = ValidateValues(strContent, StepValueType.Tolerance, cboType6, txtTolerance6);
                } else {
                    ShowOnlyNumericToolTip(MultilingualService.Instance.Translate("22247::Please enter only numeric values"), txtTolerance6);
                }
            }
        }
        /// <summary>
        /// This method is used to Modify the Bolus step
        /// </summary>
        /// <param name="currentControl"></param>
        private void ModifyBolusStep(Control currentControl) {
            // Locks every text box of the row except volume/pressure without changing their text,
            // unlike EnableBolusStep, so the values loaded from the template stay visible.
            foreach (Control otherControl in currentControl.Parent.Controls) {
                if (otherControl is TextBox && !otherControl.Name.Contains("txtVolumePressure")) {
                    otherControl.Enabled = false;
                }
            }
        }
        #region Modify Template
        /// <summary>
        /// This method is used to intialize the user controls according to the template
        /// </summary>
        /// <param name="template"></param>
        private void InititializeUserControls(TemplateEntity template) {
            // Copies the template into the rows: step 0 goes to row 1, step 1 to row 2 and so on,
            // whatever the steps' ids. With three steps rows 1 to 3 are filled and rows 4 to 6
            // stay blank; steps beyond the sixth are ignored.
            txtTemplateName.Text = template.Name;
            txtTemplateComment.Text = template.Comment;

            int intCount = template.Steps.Count;
            int intStep = 0;
            // intStep is raised before each comparison, so row N is filled only when at least N
            // steps exist.
            if (++intStep <= intCount) {
                // Selects by value code, for example FLOW; this does not raise
                // SelectionChangeCommitted, so the coupling with row 2 is done in the block below.
                cboType1.SelectedValue = template.Steps[0].Type;
                // A PCA step makes row 2's type list Bolus-only. ClearStep2UserControls then puts
                // row 2 back on the blank entry, and the row 2 block selects Bolus again from the
                // stored step.
                if (cboType1.SelectedValue.ToString() == "PCA") {
                    {
                        EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
                        kvpTestType = BolusType();
                        cboType2.BindingContext = new BindingContext();
                        cboType2.DisplayMember = "Key";
                        cboType2.ValueMember = "Value";
                        cboType2.DataSource = kvpTestType;
                        cboType2.SelectedIndex = 1;
                    }
                    ClearStep2UserControls();

                }
                txtRate1.Text = template.Steps[0].Rate.ToString();
                txtVolumePressure1.Text = template.Steps[0].VolumePressure.ToString();
                // cboType3 still holds the blank entry from the reset during Load at this point,
                // so the list depends on row 1's own type: PCA or FLOW get the ml list, anything
                // else the pressure list.
                if (cboType1.SelectedValue.ToString() == "PCA" ||
                    cboType1.SelectedValue.ToString() == "FLOW" ||
                    cboType3.SelectedValue.ToString() == "BOLUS") {
                    cboUnit1.DataSource = FlowPcaUnit();
                } else {
                    cboUnit1.DataSource = OcclusionUnit();
                }
                // Selected by stored value, so a step saved with ml/hr selects the ml entry.
                cboUnit1.SelectedValue = template.Steps[0].Unit;
                txtHour1.Text = template.Steps[0].Hour.ToString();
                txtMinute1.Text = template.Steps[0].Minute.ToString();
                // Tolerance is kept as text, so it is shown exactly as saved.
                txtTolerance1.Text = template.Steps[0].Tolerance.ToString();
            }
            if (++intStep <= intCount) {
                // If row 1 was PCA, row 2's list is Bolus-only and this selects Bolus.
                cboType2.SelectedValue = template.Steps[1].Type;
                if (cboType2.SelectedValue.ToString() == "PCA") {
                    {
                        EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
                        kvpTestType = BolusType();
                        cboType3.BindingContext = new BindingContext();
                        cboType3.DisplayMember = "Key";
                        cboType3.ValueMember = "Value";
                        cboType3.DataSource = kvpTestType;
                        cboType3.SelectedIndex = 1;
                    }
                    ClearStep3UserControls();
                }
                txtRate2.Text = template.Steps[1].Rate.ToString();
                txtVolumePressure2.Text = template.Steps[1].VolumePressure.ToString();
                // Row 2 tests its own type, including BOLUS, to choose between the ml list and the
                // pressure list.
                if (cboType2.SelectedValue.ToString() == "PCA" ||
                    cboType2.SelectedValue.ToString() == "FLOW" ||
                    cboType2.SelectedValue.ToString() == "BOLUS") {
                    cboUnit2.DataSource = FlowPcaUnit();
                } else {
                    cboUnit2.DataSource = OcclusionUnit();
                }
                cboUnit2.SelectedValue = template.Steps[1].Unit;
                txtHour2.Text = template.Steps[1].Hour.ToString();
                txtMinute2.Text = template.Steps[1].Minute.ToString();
                txtTolerance2.Text = template.Steps[1].Tolerance.ToString();
                // A Bolus step keeps its stored values but only volume/pressure stays editable,
                // matching the locking a user's choice applies.
                if (cboType2.SelectedValue.ToString() == "BOLUS") {
                    ModifyBolusStep(cboType2);
                }
            }
            if (++intStep <= intCount) {
                // Row 3 repeats row 2's handling with step index 2 and couples row 4 when it is
                // PCA.
                cboType3.SelectedValue = template.Steps[2].Type;
                if (cboType3.SelectedValue.ToString() == "PCA") {
                    {
                        EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
                        kvpTestType = BolusType();
                        cboType4.BindingContext = new BindingContext();
                        cboType4.DisplayMember = "Key";
                        cboType4.ValueMember = "Value";
                        cboType4.DataSource = kvpTestType;
                        cboType4.SelectedIndex = 1;
                    }
                    ClearStep4UserControls();
                }
                txtRate3.Text = template.Steps[2].Rate.ToString();
                txtVolumePressure3.Text = template.Steps[2].VolumePressure.ToString();
                if (cboType3.SelectedValue.ToString() == "PCA" ||
                    cboType3.SelectedValue.ToString() == "FLOW" ||
                    cboType3.SelectedValue.ToString() == "BOLUS") {
                    cboUnit3.DataSource = FlowPcaUnit();
                } else {
                    cboUnit3.DataSource = OcclusionUnit();
                }
                cboUnit3.SelectedValue = template.Steps[2].Unit;
                txtHour3.Text = template.Steps[2].Hour.ToString();
                txtMinute3.Text = template.Steps[2].Minute.ToString();
                txtTolerance3.Text = template.Steps[2].Tolerance.ToString();
                if (cboType3.SelectedValue.ToString() == "BOLUS") {
                    ModifyBolusStep(cboType3);
                }
            }
            if (++intStep <= intCount) {
                // Row 4 repeats the pattern with step index 3 and couples row 5.
                cboType4.SelectedValue = template.Steps[3].Type;
                if (cboType4.SelectedValue.ToString() == "PCA") {
                    {
                        EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
                        kvpTestType = BolusType();
                        cboType5.BindingContext = new BindingContext();
                        cboType5.DisplayMember = "Key";
                        cboType5.ValueMember = "Value";
                        cboType5.DataSource = kvpTestType;
                        cboType5.SelectedIndex = 1;
                    }
                    ClearStep5UserControls();
                }
                txtRate4.Text = template.Steps[3].Rate.ToString();
                txtVolumePressure4.Text = template.Steps[3].VolumePressure.ToString();
                if (cboType4.SelectedValue.ToString() == "PCA" ||
                    cboType4.SelectedValue.ToString() == "FLOW" ||
                    cboType4.SelectedValue.ToString() == "BOLUS") {
                    cboUnit4.DataSource = FlowPcaUnit();
                } else {
                    cboUnit4.DataSource = OcclusionUnit();
                }
                cboUnit4.SelectedValue = template.Steps[3].Unit;
                txtHour4.Text = template.Steps[3].Hour.ToString();
                txtMinute4.Text = template.Steps[3].Minute.ToString();
                txtTolerance4.Text = template.Steps[3].Tolerance.ToString();
                if (cboType4.SelectedValue.ToString() == "BOLUS") {
                    ModifyBolusStep(cboType4);
                }
            }
            if (++intStep <= intCount) {
                // Row 5 repeats the pattern with step index 4 and couples row 6, whose list then
                // becomes Bolus-only.
                cboType5.SelectedValue = template.Steps[4].Type;
                if (cboType5.SelectedValue.ToString() == "PCA") {
                    {
                        EntityList<KeyValueEntity<string, string>> kvpTestType = new EntityList<KeyValueEntity<string, string>>();
                        kvpTestType = BolusType();
                        cboType6.BindingContext = new BindingContext();
                        cboType6.DisplayMember = "Key";
                        cboType6.ValueMember = "Value";
                        cboType6.DataSource = kvpTestType;
                        cboType6.SelectedIndex = 1;
                    }
                    ClearStep6UserControls();
                }
                txtRate5.Text = template.Steps[4].Rate.ToString();
                txtVolumePressure5.Text = template.Steps[4].VolumePressure.ToString();
                if (cboType5.SelectedValue.ToString() == "PCA" ||
                    cboType5.SelectedValue.ToString() == "FLOW" ||
                    cboType5.SelectedValue.ToString() == "BOLUS") {
                    cboUnit5.DataSource = FlowPcaUnit();
                } else {
                    cboUnit5.DataSource = OcclusionUnit();
                }
                cboUnit5.SelectedValue = template.Steps[4].Unit;
                txtHour5.Text = template.Steps[4].Hour.ToString();
                txtMinute5.Text = template.Steps[4].Minute.ToString();
                txtTolerance5.Text = template.Steps[4].Tolerance.ToString();
                if (cboType5.SelectedValue.ToString() == "BOLUS") {
                    ModifyBolusStep(cboType5);
                }
            }
            if (++intStep <= intCount) {
                // Row 6 has no PCA branch; its list lacks PCA/Dual or, after a PCA step in row 5,
                // is Bolus-only.
                cboType6.SelectedValue = template.Steps[5].Type;
                txtRate6.Text = template.Steps[5].Rate.ToString();
                txtVolumePressure6.Text = template.Steps[5].VolumePressure.ToString();
                // Flow and Bolus get the ml list; any other type, in practice Occlusion, gets the
                // pressure list.
                if (cboType6.SelectedValue.ToString() == "FLOW" ||
                    cboType6.SelectedValue.ToString() == "BOLUS") {
                    cboUnit6.DataSource = FlowPcaUnit();
                } else {
                    cboUnit6.DataSource = OcclusionUnit();
                }
                cboUnit6.SelectedValue = template.Steps[5].Unit;
                txtHour6.Text = template.Steps[5].Hour.ToString();
                txtMinute6.Text = template.Steps[5].Minute.ToString();
                txtTolerance6.Text = template.Steps[5].Tolerance.ToString();
                if (cboType6.SelectedValue.ToString() == "BOLUS") {
                    ModifyBolusStep(cboType6);
                }
            }
        }
        #endregion
        /// <summary>
        /// This method is used to Convert the unit step1 when specified unit is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboUnit1_SelectionChangeCommitted(object sender, EventArgs e) {
            // Converts row 1's volume/pressure when the user commits a new unit:
            // PreviousSelectedUnit1 gives the unit being left and SelectedValue the new one, which
            // relies on this event arriving before TextChanged overwrites PreviousSelectedUnit1.
            // Pairs involving ml/hr or blank, and a pick of the same unit, match no branch and
            // leave the value unchanged.
            try {
                if (txtVolumePressure1.Text == string.Empty) {
                    // An empty box cannot be converted; the message appears in a plain tooltip
                    // under the box, without moving the focus.
                    throw new FrameworkException("22924::Please enter Vol/Pres", "22924::Please enter Vol/Pres");
                }
                double dblVP;
                //Convert from
                //mmHg
                if (PreviousSelectedUnit1 == "mmHg" && cboUnit1.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure1.Text, CultureInfo.InvariantCulture);
                    // Multiplied by Constants.mmHgTopsi and rounded to two decimals.
                    dblVP = dblVP * Constants.mmHgTopsi;
                    txtVolumePressure1.Text = Math.Round(dblVP, 2).ToString();
                }
                if (PreviousSelectedUnit1 == "mmHg" && cboUnit1.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure1.Text, CultureInfo.InvariantCulture);
                    // This pair divides by Constants.mmHgTokPa, while the other five multiply by
                    // their constant.
                    dblVP = dblVP / Constants.mmHgTokPa;
                    txtVolumePressure1.Text = Math.Round(dblVP, 2).ToString();
                }

                //psi
                if (PreviousSelectedUnit1 == "psi" && cboUnit1.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure1.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTommHg;
                    // Results in mmHg are cut to a whole number: a product of 103.9 becomes 103.
                    // Row 1 uses Math.Floor and rows 2 to 6 use Math.Truncate, which give the same
                    // result for values of zero and above.
                    txtVolumePressure1.Text = Math.Floor(dblVP).ToString();
                }
                if (PreviousSelectedUnit1 == "psi" && cboUnit1.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure1.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTokPa;
                    // Results in psi and kPa keep two decimals.
                    txtVolumePressure1.Text = Math.Round(dblVP, 2).ToString();
                }

                //kPa
                if (PreviousSelectedUnit1 == "kPa" && cboUnit1.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure1.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTommHg;
                    txtVolumePressure1.Text = Math.Floor(dblVP).ToString();
                }
                if (PreviousSelectedUnit1 == "kPa" && cboUnit1.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure1.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTopsi;
                    txtVolumePressure1.Text = Math.Round(dblVP, 2).ToString();
                }

            } catch (FrameworkException Fex) {
                ShowControlBallonToolTip(Fex.Message, txtVolumePressure1, false);
            } catch (Exception ex) {
                // Text that does not parse as a number ends here as a warning box, and the box
                // keeps its text.
                ShowWarningMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// This method is used to Convert the unit step2 when specified unit is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboUnit2_SelectionChangeCommitted(object sender, EventArgs e) {
            // Same conversions for row 2, with Math.Truncate for results in mmHg.
            try {
                if (txtVolumePressure2.Text == string.Empty) {
                    throw new FrameworkException("22924::Please enter Vol/Pres", "22924::Please enter Vol/Pres");
                }
                double dblVP;
                //Convert from
                //mmHg
                if (PreviousSelectedUnit2 == "mmHg" && cboUnit2.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure2.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.mmHgTopsi;
                    txtVolumePressure2.Text = Math.Round(dblVP, 2).ToString();
                }
                if (PreviousSelectedUnit2 == "mmHg" && cboUnit2.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure2.Text, CultureInfo.InvariantCulture);
                    // Divides by Constants.mmHgTokPa, as in row 1.
                    dblVP = dblVP / Constants.mmHgTokPa;
                    txtVolumePressure2.Text = Math.Round(dblVP, 2).ToString();
                }

                //psi
                if (PreviousSelectedUnit2 == "psi" && cboUnit2.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure2.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTommHg;
                    // A product of 103.9 becomes 103.
                    txtVolumePressure2.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit2 == "psi" && cboUnit2.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure2.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTokPa;
                    txtVolumePressure2.Text = Math.Round(dblVP, 2).ToString();
                }

                //kPa
                if (PreviousSelectedUnit2 == "kPa" && cboUnit2.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure2.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTommHg;
                    txtVolumePressure2.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit2 == "kPa" && cboUnit2.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure2.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTopsi;
                    txtVolumePressure2.Text = Math.Round(dblVP, 2).ToString();
                }

            } catch (FrameworkException Fex) {
                ShowControlBallonToolTip(Fex.Message, txtVolumePressure2, false);
            } catch (Exception ex) {
                ShowWarningMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// This method is used to Convert the unit step3 when specified unit is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboUnit3_SelectionChangeCommitted(object sender, EventArgs e) {
            // Same conversions for row 3.
            try {
                if (txtVolumePressure3.Text == string.Empty) {
                    throw new FrameworkException("22924::Please enter Vol/Pres", "22924::Please enter Vol/Pres");
                }
                double dblVP;
                //Convert from
                //mmHg
                if (PreviousSelectedUnit3 == "mmHg" && cboUnit3.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure3.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.mmHgTopsi;
                    txtVolumePressure3.Text = Math.Round(dblVP, 2).ToString();
                }
                if (PreviousSelectedUnit3 == "mmHg" && cboUnit3.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure3.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP / Constants.mmHgTokPa;
                    txtVolumePressure3.Text = Math.Round(dblVP, 2).ToString();
                }

                //psi
                if (PreviousSelectedUnit3 == "psi" && cboUnit3.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure3.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTommHg;
                    txtVolumePressure3.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit3 == "psi" && cboUnit3.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure3.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTokPa;
                    txtVolumePressure3.Text = Math.Round(dblVP, 2).ToString();
                }

                //kPa
                if (PreviousSelectedUnit3 == "kPa" && cboUnit3.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure3.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTommHg;
                    txtVolumePressure3.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit3 == "kPa" && cboUnit3.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure3.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTopsi;
                    txtVolumePressure3.Text = Math.Round(dblVP, 2).ToString();
                }

            } catch (FrameworkException Fex) {
                ShowControlBallonToolTip(Fex.Message, txtVolumePressure3, false);
            } catch (Exception ex) {
                ShowWarningMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// This method is used to Convert the unit step4 when specified unit is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboUnit4_SelectionChangeCommitted(object sender, EventArgs e) {
            // Same conversions for row 4.
            try {
                if (txtVolumePressure4.Text == string.Empty) {
                    throw new FrameworkException("22924::Please enter Vol/Pres", "22924::Please enter Vol/Pres");
                }
                double dblVP;
                //Convert from
                //mmHg
                if (PreviousSelectedUnit4 == "mmHg" && cboUnit4.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure4.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.mmHgTopsi;
                    txtVolumePressure4.Text = Math.Round(dblVP, 2).ToString();
                }
                if (PreviousSelectedUnit4 == "mmHg" && cboUnit4.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure4.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP / Constants.mmHgTokPa;
                    txtVolumePressure4.Text = Math.Round(dblVP, 2).ToString();
                }

                //psi
                if (PreviousSelectedUnit4 == "psi" && cboUnit4.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure4.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTommHg;
                    txtVolumePressure4.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit4 == "psi" && cboUnit4.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure4.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTokPa;
                    txtVolumePressure4.Text = Math.Round(dblVP, 2).ToString();
                }

                //kPa
                if (PreviousSelectedUnit4 == "kPa" && cboUnit4.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure4.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTommHg;
                    txtVolumePressure4.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit4 == "kPa" && cboUnit4.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure4.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTopsi;
                    txtVolumePressure4.Text = Math.Round(dblVP, 2).ToString();
                }

            } catch (FrameworkException Fex) {
                ShowControlBallonToolTip(Fex.Message, txtVolumePressure4, false);
            } catch (Exception ex) {
                ShowWarningMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// This method is used to Convert the unit step5 when specified unit is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboUnit5_SelectionChangeCommitted(object sender, EventArgs e) {
            // Same conversions for row 5.
            try {
                if (txtVolumePressure5.Text == string.Empty) {
                    throw new FrameworkException("22924::Please enter Vol/Pres", "22924::Please enter Vol/Pres");
                }
                double dblVP;
                //Convert from
                //mmHg
                if (PreviousSelectedUnit5 == "mmHg" && cboUnit5.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure5.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.mmHgTopsi;
                    txtVolumePressure5.Text = Math.Round(dblVP, 2).ToString();
                }
                if (PreviousSelectedUnit5 == "mmHg" && cboUnit5.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure5.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP / Constants.mmHgTokPa;
                    txtVolumePressure5.Text = Math.Round(dblVP, 2).ToString();
                }

                //psi
                if (PreviousSelectedUnit5 == "psi" && cboUnit5.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure5.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTommHg;
                    txtVolumePressure5.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit5 == "psi" && cboUnit5.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure5.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTokPa;
                    txtVolumePressure5.Text = Math.Round(dblVP, 2).ToString();
                }

                //kPa
                if (PreviousSelectedUnit5 == "kPa" && cboUnit5.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure5.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTommHg;
                    txtVolumePressure5.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit5 == "kPa" && cboUnit5.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure5.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTopsi;
                    txtVolumePressure5.Text = Math.Round(dblVP, 2).ToString();
                }

            } catch (FrameworkException Fex) {
                ShowControlBallonToolTip(Fex.Message, txtVolumePressure5, false);
            } catch (Exception ex) {
                ShowWarningMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// This method is used to Convert the unit step6 when specified unit is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboUnit6_SelectionChangeCommitted(object sender, EventArgs e) {
            // Same conversions for row 6; for a Bolus row its ml/hr unit matches no branch.
            try {
                if (txtVolumePressure6.Text == string.Empty) {
                    throw new FrameworkException("22924::Please enter Vol/Pres", "22924::Please enter Vol/Pres");
                }
                double dblVP;
                //Convert from
                //mmHg
                if (PreviousSelectedUnit6 == "mmHg" && cboUnit6.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure6.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.mmHgTopsi;
                    txtVolumePressure6.Text = Math.Round(dblVP, 2).ToString();
                }
                if (PreviousSelectedUnit6 == "mmHg" && cboUnit6.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure6.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP / Constants.mmHgTokPa;
                    txtVolumePressure6.Text = Math.Round(dblVP, 2).ToString();
                }

                //psi
                if (PreviousSelectedUnit6 == "psi" && cboUnit6.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure6.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTommHg;
                    txtVolumePressure6.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit6 == "psi" && cboUnit6.SelectedValue.ToString() == "kPa") {
                    dblVP = Convert.ToDouble(txtVolumePressure6.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.psiTokPa;
                    txtVolumePressure6.Text = Math.Round(dblVP, 2).ToString();
                }

                //kPa
                if (PreviousSelectedUnit6 == "kPa" && cboUnit6.SelectedValue.ToString() == "mmHg") {
                    dblVP = Convert.ToDouble(txtVolumePressure6.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTommHg;
                    txtVolumePressure6.Text = Math.Truncate(dblVP).ToString();
                }
                if (PreviousSelectedUnit6 == "kPa" && cboUnit6.SelectedValue.ToString() == "psi") {
                    dblVP = Convert.ToDouble(txtVolumePressure6.Text, CultureInfo.InvariantCulture);
                    dblVP = dblVP * Constants.kPaTopsi;
                    txtVolumePressure6.Text = Math.Round(dblVP, 2).ToString();
                }

            } catch (FrameworkException Fex) {
                ShowControlBallonToolTip(Fex.Message, txtVolumePressure6, false);
            } catch (Exception ex) {
                ShowWarningMessageBox(ex.Message);
            }
        }
        #region IssueVer1.5 Patient Monitor
        /// <summary>
        /// This method is used to validate the naming convention
        /// and to save and send the template to the device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndSend_Click(object sender, EventArgs e) {
            // Same name and comment checks as btnSave_Click, but every failure here also sets
            // _blnIsImproperStep, and the save passes UserOption.SaveAndSend to SaveTemplate.
            try {
                if (StringHelper.ValidateName(txtTemplateName.Text)) {
                    if (StringHelper.ValidateName(txtTemplateComment.Text)) {
                        // On success SaveTemplate has already called Close; failures inside it set
                        // _blnIsImproperStep or throw to the catch blocks below.
                        SaveTemplate(UserOption.SaveAndSend);
                    } else {
                        ToolTip toolTip = new ToolTip();
                        toolTip.UseAnimation = true;
                        toolTip.IsBalloon = true;
                        toolTip.UseFading = true;
                        toolTip.Show(string.Empty, txtTemplateComment, 0);
                        toolTip.Show(MultilingualService.Instance.Translate("Please enter proper Comments")
                                                                            , txtTemplateComment
                                                                            , txtVolumePressure1.Width / 2
                                                                            , txtVolumePressure1.Height
                                                                            , 3000);
                        _blnIsImproperStep = true;
                    }
                } else {
                    ToolTip toolTip = new ToolTip();
                    toolTip.UseAnimation = true;
                    toolTip.IsBalloon = true;
                    toolTip.UseFading = true;
                    toolTip.Show(string.Empty, txtTemplateName, 0);
                    toolTip.Show(MultilingualService.Instance.Translate("22929::A file name can't contain any of the following characters :\n\t \\ / ? * | > < : [ ] ,"), txtTemplateName, txtVolumePressure1.Width / 2, txtVolumePressure1.Height, 3000);
                    _blnIsImproperStep = true;
                }
                // The form closes here only while _blnIsImproperStep is unset. A failed build or
                // a No to the replace prompt inside SaveTemplate sets it as well, so the form
                // stays open.
                if (!_blnIsImproperStep) {
                    // Nothing in this class sets _blnIsImproperStep back to false, so once any
                    // check has failed this call is skipped for the rest of the form's life; a
                    // later successful save still closes the form through SaveTemplate.
                    this.Close();
                }
            } catch (BusinessServiceException BuserviceEx) {
                ShowWarningMessageBox(BuserviceEx.Message);
            } catch (FrameworkException Fex) {
                ShowWarningMessageBox(Fex.Message);
            } catch (Exception ex) {
                ShowWarningMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// This method is used to show the warning message box
        /// </summary>
        /// <param name="strMessage"></param>
        private void ShowWarningMessageBox(string strMessage) {
            // Both the message and the title go through Translate. Any exception while showing the
            // box is swallowed, so a failure here shows nothing.
            try {
                System.Windows.Forms.MessageBox.Show(MultilingualService.Instance.Translate(strMessage)
                                                              , MultilingualService.Instance.Translate("23206::IDA-5 Mini")
                                                              , MessageBoxButtons.OK
                                                              , MessageBoxIcon.Warning);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// This method is used to show the control ballon tool tip
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="control"></param>
        /// <param name="blnIsBallon"></param>
        private void ShowControlBallonToolTip(string strMessage, Control control, bool blnIsBallon) {
            // Used for range errors and for the empty Vol/Pres message. With blnIsBallon true the
            // tip is drawn as a balloon and the focus returns to the control; with false it is a
            // plain tooltip and the focus is left alone. The text sits half the control's width in
            // and one height down, for 3000 ms.
            try {
                ToolTip toolTip = new ToolTip();
                toolTip.UseAnimation = true;
                toolTip.UseFading = true;
                if (blnIsBallon) {
                    toolTip.IsBalloon = blnIsBallon;
                    toolTip.Show(string.Empty, control, 0);
                    toolTip.Show(string.Empty, control, 0);
                    toolTip.Show(string.Empty, control, 0);
                    control.Focus();
                }
                toolTip.Show(string.Empty, control, 0);
                toolTip.Show(MultilingualService.Instance.Translate(strMessage), control, control.Width / 2, control.Height, 3000);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// This method is used to show the tooltip for numeric value controls
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="textBoxControl"></param>
        private void ShowOnlyNumericToolTip(string strMessage, TextBox textBoxControl) {
            // The box is emptied before the balloon appears, so text without digits is thrown away
            // rather than left for correction.
            try {
                ToolTip toolTip = new ToolTip();
                toolTip.UseAnimation = true;
                toolTip.UseFading = true;
                toolTip.Show(string.Empty, textBoxControl, 0);
                toolTip.Show(string.Empty, textBoxControl, 0);
                toolTip.Show(string.Empty, textBoxControl, 0);
                textBoxControl.Clear();
                toolTip.Show(string.Empty, textBoxControl, 0);
                toolTip.Show(MultilingualService.Instance.Translate(strMessage)
                                                                        , textBoxControl
                                                                        , textBoxControl.Width / 2
                                                                        , textBoxControl.Height
                                                                        , 3000);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Keeps the unit text row 1 is in. It fires for user picks and for changes made from code,
        /// such as rebinding or setting SelectedIndex, so after ReloadUnits the remembered unit is
        /// blank and the next pick converts nothing.
        /// </summary>
        private void cboUnit1_TextChanged(object sender, EventArgs e) {
            PreviousSelectedUnit1 = cboUnit1.Text;
        }

        /// <summary>
        /// Same for row 2: remembers cboUnit2's display text for the next conversion.
        /// </summary>
        private void cboUnit2_TextChanged(object sender, EventArgs e) {
            PreviousSelectedUnit2 = cboUnit2.Text;
        }

        /// <summary>
        /// Same for row 3.
        /// </summary>
        private void cboUnit3_TextChanged(object sender, EventArgs e) {
            PreviousSelectedUnit3 = cboUnit3.Text;
        }

        /// <summary>
        /// Same for row 4.
        /// </summary>
        private void cboUnit4_TextChanged(object sender, EventArgs e) {
            PreviousSelectedUnit4 = cboUnit4.Text;
        }

        /// <summary>
        /// Same for row 5.
        /// </summary>
        private void cboUnit5_TextChanged(object sender, EventArgs e) {
            PreviousSelectedUnit5 = cboUnit5.Text;
        }

        /// <summary>
        /// Same for row 6.
        /// </summary>
        private void cboUnit6_TextChanged(object sender, EventArgs e) {
            PreviousSelectedUnit6 = cboUnit6.Text;
        }

        #endregion
        /// <summary>
        /// This method is used to show the tooltip in btnCancel mouse hover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_MouseHover(object sender, EventArgs e) {
            // Every hover sets the text again on the one shared _toolTip; setting it for a control
            // that already has a tip replaces that control's text.
            _toolTip.SetToolTip(this.btnCancel, MultilingualService.Instance.Translate("22734::Cancel the Template creating and close the window"));
        }
        /// <summary>
        /// This method is used to show the tooltip in btnSave mouse hover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_MouseHover(object sender, EventArgs e) {
            // Hover text for Save, set on the shared tooltip.
            _toolTip.SetToolTip(this.btnSave, MultilingualService.Instance.Translate("22731::Save the Template in PC"));
        }
        /// <summary>
        /// This method is used to show the tooltip in btnSaveAndSend mouse hover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndSend_MouseHover(object sender, EventArgs e) {
            // Hover text for Save & Send; while the button is disabled because no device name is
            // shown, the button does not raise mouse events.
            _toolTip.SetToolTip(this.btnSaveAndSend, MultilingualService.Instance.Translate("22732::Save and send the Template to IDA-5 device"));
        }
        /// <summary>
        /// This method is used to show the tooltip in btnResetAll mouse hover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnResetAll_MouseHover(object sender, EventArgs e) {
            // Hover text for Reset All, on the same shared tooltip that the constructor disposes
            // with the form.
            _toolTip.SetToolTip(this.btnResetAll, MultilingualService.Instance.Translate("22733::Reset all the Template details"));
        }

        #endregion
    }
}
