/*
 * A Windows Forms user control that gathers numeric measurements, maternal data, history
 * checkboxes, sampling dates and analyzer choices, and exposes every input as a public field for
 * the owner to read. Many change events end in callChangeState, which invokes the public
 * changeState delegate so an owner can react whenever an input changes. Ticking a checkbox enables
 * the group box it controls, and in each radio pair the selected button enables its matching text
 * box. Ticking checkBoxLR clears checkBoxPappa and checkBoxhcga, and ticking either of those
 * clears checkBoxLR. InitializeComponent sets the starting enabled states, and the handlers keep
 * them in step from then on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Pappa
{
    /// <summary>
    /// The control's state lives entirely in its child controls; it does no calculation on them
    /// apart from getDistributionGaussDeprecated.
    /// </summary>
    public class Pappa : UserControl
    {
        private const double PAPPA_UNAFFECTED_MEAN = 1d;
        private const double PAPPA_UNAFFECTED_SD = 0.225;
        private const double PAPPA_DOWN_MEAN = 0.54;
        private const double PAPPA_DOWN_SD = 0.317;
        private const double fhCG_UNAFFECTED_MEAN = 1d;
        private const double fhCG_UNAFFECTED_SD = 0.269;
        private const double fhCG_DOWN_MEAN = 1.58;
        private const double fhCG_DOWN_SD = 0.274;

        public NumericTextBox pappaMom;
        private Label label2;
        public NumericTextBox lrT21;
        private Label label5;
        public NumericTextBox hcgMom;
        private GroupBox groupBox1;
        public GroupBox groupBoxPappa;
        public GroupBox groupBoxHcga;
        public CheckBox checkBoxhcga;
        public CheckBox checkBoxPappa;
        private Label label3;
        public NumericTextBox hcgUl;
        private Label label4;
        public NumericTextBox pappaUl;
        public RadioButton radioButtonMoMhCG;
        public RadioButton radioButtonMoMPappa;
        public RadioButton radioButtonULhCG;
        public RadioButton radioButtonUlPappa;
        public NumericTextBox WeightMaternal;
        private Label label15;
        private Label label14;
        private Label label13;
        public CheckBox checkBoxIVF;
        public CheckBox checkBoxNulliparous;
        public CheckBox checkBoxSmoker;
        public ComboBox comboBoxEthnic;
        public NumericTextBox lrT13;
        public NumericTextBox lrT18;
        /// <summary>
        /// Holds lrT21, lrT18 and lrT13. It starts disabled and is enabled only while checkBoxLR is
        /// ticked.
        /// </summary>
        private Panel panelhCGLR;
        public GroupBox groupBoxMaternal;
        private Label label1;
        public DateTimePicker dataBadania;
        private Label label16;
        private Label label12;
        private Label label7;
        private Label label11;
        private ToolTip toolTip1;
        private Label label17;
        public ComboBox comboBoxAnalizator;
        private GroupBox groupBox2;
        /// <summary>
        /// Kept mutually exclusive with checkBoxPappa and checkBoxhcga by the three CheckedChanged
        /// handlers.
        /// </summary>
        public CheckBox checkBoxLR;
        public CheckBox checkBoxSystemicLupusErythematosus;
        public CheckBox checkBoxDiabetesII;
        public CheckBox checkBoxAntiPhospholipidSyndrome;
        public CheckBox checkBoxDiabetesI;
        public CheckBox checkBoxChronicHypertension;
        public NumericTextBox ageMaternal;
        private Label label9;
        private Label label10;
        public NumericTextBox HeightMaternal;
        private Label label6;
        private Label label8;
        private Label label20;
        public CheckBox checkBoxPreviousPE;
        private Label label19;
        public NumericTextBox maternalPrevD;
        private Label label18;
        public NumericTextBox maternalPrevW;
        public CheckBox checkBoxPLGF;
        public GroupBox groupBoxPLGFT;
        public ComboBox comboBoxAnalizerPLGF;
        public DateTimePicker dateTimePickerPLGF;
        private Label label21;
        public RadioButton radioButtonPLGFraw;
        public RadioButton radioButtonPLGFMoM;
        private Label label23;
        public NumericTextBox PLGFraw;
        public NumericTextBox PLGFmom;
        public CheckBox checkBoxuaPI;
        public GroupBox groupBoxUAPI;
        public DateTimePicker dateTimePickerAnalyzerUapi;
        private Label label27;
        public NumericTextBox uAPIraw;
        public CheckBox checkBoxMAP;
        public GroupBox groupBoxMAP;
        public DateTimePicker dateTimePickerMAP;
        private Label label25;
        private Label label26;
        public NumericTextBox MAPraw;
        public CheckBox checkBoxsFLT1;
        public GroupBox groupBoxSFLT1;
        public ComboBox comboBoxsFLTAnalyzer;
        public DateTimePicker dateTimePickerFLT1;
        private Label label22;
        public RadioButton radioButtonFLT1raw;
        public RadioButton radioButtonFLTmom;
        private Label label24;
        public NumericTextBox sFLTraw;
        public NumericTextBox sFLTmom;
        private Label label29;
        private Label label28;
        public NumericTextBox maternalPrevInterval;

        /// <summary>
        /// Invoked with no arguments after input changes. While it is null, changes are simply not
        /// reported.
        /// </summary>
        public ChangeState changeState = null;

        /// <summary>
        /// Owns the ToolTip, so disposing it in Dispose releases the tooltip too.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// changeState can only be assigned after this returns, so nothing raised while the
        /// controls are built reaches a subscriber.
        /// </summary>
        public Pappa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Computes the normal density of log10(x) with mean log10(median) and the given SD. For x
        /// equal to the median the exponent is 0 and the result is 1/(SD·√(2π)), which is about
        /// 0.798 for SD 0.5. With median 1, SD 0.5 and x = 10^0.5 ≈ 3.162, the exponent is −0.5 and
        /// the result is about 0.484. An x or median of zero makes Log10 return negative infinity
        /// and the result 0. A negative x or median gives NaN.
        /// </summary>
        public double getDistributionGaussDeprecated(double x, double median, double SD)
        {
            x = Math.Log10(x);
            return Math.Exp(-0.5 * Math.Pow((x - Math.Log10(median)) / SD, 2d)) / (SD * Math.Sqrt(2 * Math.PI));
        }

        /// <summary>
        /// When this box is ticked while checkBoxLR is ticked, clearing checkBoxLR runs
        /// checkBoxLR_CheckedChanged first, which disables panelhCGLR and notifies. Then this
        /// handler notifies again, so one click can invoke changeState twice. Unticking this box
        /// never touches checkBoxLR. Setting Checked to the value it already has raises no event.
        /// </summary>
        private void checkBoxPappa_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxPappa.Enabled = checkBoxPappa.Checked;
            if (checkBoxPappa.Checked)
                checkBoxLR.Checked = false;
            callChangeState();
        }

        /// <summary>
        /// Every handler funnels through here, so a null changeState makes all of them no-ops apart
        /// from their enabling logic.
        /// </summary>
        private void callChangeState()
        {
            if (changeState != null)
                changeState();
        }

        /// <summary>
        /// Same pattern as checkBoxPappa_CheckedChanged, applied to the β-hCG group.
        /// </summary>
        private void checkBoxhcga_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxHcga.Enabled = checkBoxhcga.Checked;
            if (checkBoxhcga.Checked)
                checkBoxLR.Checked = false;
            callChangeState();
        }

        /// <summary>
        /// Moving the selection in a radio pair raises CheckedChanged on both buttons. This handler
        /// and radioButtonUlPappa_CheckedChanged therefore both run, leaving exactly one of
        /// pappaMom and pappaUl enabled along with its label.
        /// </summary>
        private void radioButtonMoMPappa_CheckedChanged(object sender, EventArgs e)
        {
            pappaMom.Enabled = label2.Enabled = radioButtonMoMPappa.Checked;
            callChangeState();
        }

        /// <summary>
        /// Pairs with radioButtonULhCG_CheckedChanged in the same way, leaving exactly one of
        /// hcgMom and hcgUl enabled.
        /// </summary>
        private void radioButtonMoMhCG_CheckedChanged(object sender, EventArgs e)
        {
            hcgMom.Enabled = label5.Enabled = radioButtonMoMhCG.Checked;
            callChangeState();
        }

        private void radioButtonULhCG_CheckedChanged(object sender, EventArgs e)
        {
            hcgUl.Enabled = label3.Enabled = radioButtonULhCG.Checked;
            callChangeState();
        }

        private void radioButtonUlPappa_CheckedChanged(object sender, EventArgs e)
        {
            pappaUl.Enabled = label4.Enabled = radioButtonUlPappa.Checked;
            callChangeState();
        }

        private void comboBoxEthnic_SelectedIndexChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        /// <summary>
        /// Shared through CheckStateChanged by checkBoxIVF, checkBoxNulliparous and checkBoxSmoker.
        /// </summary>
        private void checkBoxSmoker_CheckStateChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void WeightMaternal_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void dataBadania_ValueChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void Pappa_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by lrT13, lrT18 and lrT21. Edits to any of them are reported only while
        /// checkBoxLR is ticked.
        /// </summary>
        private void lrT21_TextChanged(object sender, EventArgs e)
        {
            if (checkBoxLR.Checked)
                callChangeState();
        }

        /// <summary>
        /// Reported only while the units option is selected, so typing in a box that is not in use
        /// raises no callback.
        /// </summary>
        private void pappaUl_TextChanged(object sender, EventArgs e)
        {
            if (radioButtonUlPappa.Checked)
                callChangeState();
        }

        /// <summary>
        /// Reported only while the MoM option is selected, mirroring pappaUl_TextChanged.
        /// </summary>
        private void pappaMom_TextChanged_1(object sender, EventArgs e)
        {
            if (radioButtonMoMPappa.Checked)
                callChangeState();
        }

        /// <summary>
        /// Also wired to PLGFraw. Unlike the PAPP-A boxes, it reports whatever radio button is
        /// selected.
        /// </summary>
        private void hcgUl_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        /// <summary>
        /// Also wired to PLGFmom, and it reports unconditionally.
        /// </summary>
        private void hcgMom_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        /// <summary>
        /// Clearing the two marker checkboxes runs their handlers, which disable their groups and
        /// notify. Those handlers change checkBoxLR only when their own box becomes ticked, so this
        /// cannot loop back.
        /// </summary>
        private void checkBoxLR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLR.Checked)
            {
                checkBoxhcga.Checked = checkBoxPappa.Checked = false;
            }
            panelhCGLR.Enabled = checkBoxLR.Checked;
            callChangeState();
        }

        private void comboBoxAnalizator_SelectedIndexChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void checkBoxPLGF_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxPLGFT.Enabled = checkBoxPLGF.Checked;
            callChangeState();
        }

        private void checkBoxMAP_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxMAP.Enabled = checkBoxMAP.Checked;
            callChangeState();
        }

        private void checkBoxsFLT1_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxSFLT1.Enabled = checkBoxsFLT1.Checked;
            callChangeState();
        }

        private void checkBoxuaPI_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxUAPI.Enabled = checkBoxuaPI.Checked;
            callChangeState();
        }

        private void MAPraw_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void dateTimePickerPLGF_ValueChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void dateTimePickerMAP_ValueChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void dateTimePickerFLT1_ValueChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void sFLTraw_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        /// <summary>
        /// comboBoxsFLTAnalyzer has both TextChanged and SelectedIndexChanged wired, so one
        /// selection can notify more than once.
        /// </summary>
        private void comboBoxsFLTAnalyzer_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void sFLTmom_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void dateTimePickerAnalyzerUapi_ValueChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void uAPIraw_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void radioButtonFLT1raw_CheckedChanged(object sender, EventArgs e)
        {
            sFLTraw.Enabled = radioButtonFLT1raw.Checked;
            callChangeState();
        }

        private void radioButtonPLGFraw_CheckedChanged(object sender, EventArgs e)
        {
            PLGFraw.Enabled = radioButtonPLGFraw.Checked;
            callChangeState();
        }

        private void comboBoxsFLTAnalyzer_SelectedIndexChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void comboBoxAnalizerPLGF_SelectedIndexChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void ageMaternal_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        private void HeightMaternal_TextChanged(object sender, EventArgs e)
        {
            callChangeState();
        }

        /// <summary>
        /// Child controls are disposed by the base class. Only the components container needs
        /// explicit disposal here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The charset byte is passed straight to Font's character-set parameter.
        /// </summary>
        private static Font MakeFont(float size, byte charset)
        {
            return new Font("Microsoft Sans Serif", size, FontStyle.Regular, GraphicsUnit.Point, charset);
        }

        /// <summary>
        /// The initial Text "0" is set before InitializeComponent attaches TextChanged, so it
        /// raises no callback. Height is fixed at 20 and input is capped at 20 characters.
        /// </summary>
        private void SetupNumericBox(NumericTextBox box, string name, bool allowFloat, int x, int y, int width, int tabIndex)
        {
            box.AllowFloat = allowFloat;
            box.BackColor = SystemColors.Window;
            box.DefaultBgColor = SystemColors.Window;
            box.InvalidValueColor = Color.Tomato;
            box.Location = new Point(x, y);
            box.MaxLength = 20;
            box.Name = name;
            box.Size = new Size(width, 20);
            box.TabIndex = tabIndex;
            box.Text = "0";
            box.TextAlign = HorizontalAlignment.Center;
        }

        private static void SetupSystemLabel(Label label, string name, string text, int x, int y, int width, int tabIndex)
        {
            label.FlatStyle = FlatStyle.System;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, 16);
            label.TabIndex = tabIndex;
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Because AutoSize is true, the Size passed in is replaced by a text-fitted size at
        /// layout.
        /// </summary>
        private static void SetupAutoLabel(Label label, string name, string text, int x, int y, int width, int height, int tabIndex)
        {
            label.AutoSize = true;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, height);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// AutoSize overrides the given Size, as it does in SetupAutoLabel.
        /// </summary>
        private static void SetupCheckBox(CheckBox box, string name, string text, int x, int y, int width, int height, int tabIndex)
        {
            box.AutoSize = true;
            box.Location = new Point(x, y);
            box.Name = name;
            box.Size = new Size(width, height);
            box.TabIndex = tabIndex;
            box.Text = text;
            box.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// The default selection is applied here, before InitializeComponent attaches any
        /// CheckedChanged handler. The enabling handlers therefore do not run, and
        /// InitializeComponent disables the unselected boxes and labels directly. TabStop is
        /// changed only for the preselected button.
        /// </summary>
        private static void SetupRadioButton(RadioButton button, string name, string text, bool isChecked, int x, int y, int width, int tabIndex)
        {
            button.AutoSize = true;
            if (isChecked)
            {
                button.Checked = true;
                button.TabStop = true;
            }
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(width, 17);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Width is fixed at 236, and every picker starts from the same hard-coded Value until the
        /// user changes it.
        /// </summary>
        private static void SetupDatePicker(DateTimePicker picker, string name, int x, int y, int height, int tabIndex)
        {
            picker.Location = new Point(x, y);
            picker.Name = name;
            picker.Size = new Size(236, height);
            picker.TabIndex = tabIndex;
            picker.Value = new DateTime(2004, 2, 17, 21, 0, 16, 42);
        }

        /// <summary>
        /// DropDownList limits the choice to the three listed entries. No item is selected, so
        /// SelectedIndex starts at −1 until the user picks one.
        /// </summary>
        private static void SetupAnalyzerCombo(ComboBox combo, string name, int x, int y, int tabIndex)
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Font = MakeFont(8.25f, 0);
            combo.FormattingEnabled = true;
            combo.Items.AddRange(new object[] { "BRAHMS Kryptor", "Delfia Xpress", "Roche" });
            combo.Location = new Point(x, y);
            combo.Name = name;
            combo.Size = new Size(141, 21);
            combo.TabIndex = tabIndex;
        }

        /// <summary>
        /// This helper only ever clears Enabled, so passing true leaves the group at its default
        /// enabled state. Width is fixed at 437.
        /// </summary>
        private static void SetupSubGroup(GroupBox group, string name, bool enabled, int x, int y, int height, int tabIndex)
        {
            if (!enabled)
                group.Enabled = false;
            group.Font = MakeFont(8.25f, 0);
            group.Location = new Point(x, y);
            group.Name = name;
            group.Size = new Size(437, height);
            group.TabIndex = tabIndex;
            group.TabStop = false;
        }

        /// <summary>
        /// Creates every control, suspends layout on each container, configures and nests them,
        /// then resumes layout in reverse nesting order. Event handlers are attached after each
        /// control's initial value is set, so the defaults raise no callbacks. The starting states
        /// match the handlers' invariants: the groups under unticked checkboxes are disabled,
        /// panelhCGLR is disabled while checkBoxLR is unticked, and each units box is disabled
        /// while its MoM radio is preselected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label2 = new Label();
            this.label5 = new Label();
            this.groupBox1 = new GroupBox();
            this.checkBoxuaPI = new CheckBox();
            this.groupBoxUAPI = new GroupBox();
            this.dateTimePickerAnalyzerUapi = new DateTimePicker();
            this.label27 = new Label();
            this.checkBoxMAP = new CheckBox();
            this.groupBoxMAP = new GroupBox();
            this.dateTimePickerMAP = new DateTimePicker();
            this.label25 = new Label();
            this.label26 = new Label();
            this.checkBoxsFLT1 = new CheckBox();
            this.groupBoxSFLT1 = new GroupBox();
            this.comboBoxsFLTAnalyzer = new ComboBox();
            this.dateTimePickerFLT1 = new DateTimePicker();
            this.label22 = new Label();
            this.radioButtonFLT1raw = new RadioButton();
            this.radioButtonFLTmom = new RadioButton();
            this.label24 = new Label();
            this.checkBoxPLGF = new CheckBox();
            this.checkBoxhcga = new CheckBox();
            this.checkBoxLR = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.panelhCGLR = new Panel();
            this.label11 = new Label();
            this.label16 = new Label();
            this.label7 = new Label();
            this.label12 = new Label();
            this.label17 = new Label();
            this.comboBoxAnalizator = new ComboBox();
            this.groupBoxMaternal = new GroupBox();
            this.label20 = new Label();
            this.checkBoxPreviousPE = new CheckBox();
            this.label19 = new Label();
            this.label18 = new Label();
            this.checkBoxSystemicLupusErythematosus = new CheckBox();
            this.checkBoxDiabetesII = new CheckBox();
            this.checkBoxAntiPhospholipidSyndrome = new CheckBox();
            this.checkBoxDiabetesI = new CheckBox();
            this.checkBoxChronicHypertension = new CheckBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label6 = new Label();
            this.label8 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.checkBoxIVF = new CheckBox();
            this.checkBoxNulliparous = new CheckBox();
            this.checkBoxSmoker = new CheckBox();
            this.comboBoxEthnic = new ComboBox();
            this.groupBoxPLGFT = new GroupBox();
            this.comboBoxAnalizerPLGF = new ComboBox();
            this.dateTimePickerPLGF = new DateTimePicker();
            this.label21 = new Label();
            this.radioButtonPLGFraw = new RadioButton();
            this.radioButtonPLGFMoM = new RadioButton();
            this.label23 = new Label();
            this.checkBoxPappa = new CheckBox();
            this.groupBoxHcga = new GroupBox();
            this.radioButtonULhCG = new RadioButton();
            this.label3 = new Label();
            this.radioButtonMoMhCG = new RadioButton();
            this.groupBoxPappa = new GroupBox();
            this.label4 = new Label();
            this.radioButtonUlPappa = new RadioButton();
            this.radioButtonMoMPappa = new RadioButton();
            this.label1 = new Label();
            this.dataBadania = new DateTimePicker();
            this.toolTip1 = new ToolTip(this.components);
            this.label28 = new Label();
            this.label29 = new Label();
            this.uAPIraw = new NumericTextBox();
            this.MAPraw = new NumericTextBox();
            this.sFLTraw = new NumericTextBox();
            this.sFLTmom = new NumericTextBox();
            this.lrT13 = new NumericTextBox();
            this.lrT21 = new NumericTextBox();
            this.lrT18 = new NumericTextBox();
            this.maternalPrevInterval = new NumericTextBox();
            this.maternalPrevD = new NumericTextBox();
            this.maternalPrevW = new NumericTextBox();
            this.ageMaternal = new NumericTextBox();
            this.HeightMaternal = new NumericTextBox();
            this.WeightMaternal = new NumericTextBox();
            this.PLGFraw = new NumericTextBox();
            this.PLGFmom = new NumericTextBox();
            this.hcgUl = new NumericTextBox();
            this.hcgMom = new NumericTextBox();
            this.pappaUl = new NumericTextBox();
            this.pappaMom = new NumericTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxUAPI.SuspendLayout();
            this.groupBoxMAP.SuspendLayout();
            this.groupBoxSFLT1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelhCGLR.SuspendLayout();
            this.groupBoxMaternal.SuspendLayout();
            this.groupBoxPLGFT.SuspendLayout();
            this.groupBoxHcga.SuspendLayout();
            this.groupBoxPappa.SuspendLayout();
            this.SuspendLayout();

            // label2, label5
            SetupSystemLabel(this.label2, "label2", "MoM", 245, 54, 34, 5);
            SetupSystemLabel(this.label5, "label5", "MoM", 245, 46, 34, 5);

            // groupBox1
            this.groupBox1.Controls.Add(this.checkBoxuaPI);
            this.groupBox1.Controls.Add(this.groupBoxUAPI);
            this.groupBox1.Controls.Add(this.checkBoxMAP);
            this.groupBox1.Controls.Add(this.groupBoxMAP);
            this.groupBox1.Controls.Add(this.checkBoxsFLT1);
            this.groupBox1.Controls.Add(this.groupBoxSFLT1);
            this.groupBox1.Controls.Add(this.checkBoxPLGF);
            this.groupBox1.Controls.Add(this.checkBoxhcga);
            this.groupBox1.Controls.Add(this.checkBoxLR);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.comboBoxAnalizator);
            this.groupBox1.Controls.Add(this.groupBoxMaternal);
            this.groupBox1.Controls.Add(this.groupBoxPLGFT);
            this.groupBox1.Controls.Add(this.checkBoxPappa);
            this.groupBox1.Controls.Add(this.groupBoxHcga);
            this.groupBox1.Controls.Add(this.groupBoxPappa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dataBadania);
            this.groupBox1.Font = MakeFont(10f, 0);
            this.groupBox1.ForeColor = Color.Black;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(869, 567);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ryzyko biochemiczne";

            // checkBoxuaPI
            SetupCheckBox(this.checkBoxuaPI, "checkBoxuaPI", "Mean uterine artery PI", 479, 462, 146, 19, 18);
            this.checkBoxuaPI.Font = MakeFont(9f, 0);
            this.checkBoxuaPI.CheckedChanged += new EventHandler(this.checkBoxuaPI_CheckedChanged);

            // groupBoxUAPI
            this.groupBoxUAPI.Controls.Add(this.dateTimePickerAnalyzerUapi);
            this.groupBoxUAPI.Controls.Add(this.label27);
            this.groupBoxUAPI.Controls.Add(this.uAPIraw);
            SetupSubGroup(this.groupBoxUAPI, "groupBoxUAPI", false, 471, 469, 69, 19);

            SetupDatePicker(this.dateTimePickerAnalyzerUapi, "dateTimePickerAnalyzerUapi", 151, 13, 20, 15);
            this.dateTimePickerAnalyzerUapi.ValueChanged += new EventHandler(this.dateTimePickerAnalyzerUapi_ValueChanged);
            SetupAutoLabel(this.label27, "label27", "Data pobrania próbek", 15, 19, 110, 13, 14);

            // checkBoxMAP
            SetupCheckBox(this.checkBoxMAP, "checkBoxMAP", "Mean arterial pressure", 35, 465, 150, 19, 16);
            this.checkBoxMAP.Font = MakeFont(9f, 0);
            this.checkBoxMAP.CheckedChanged += new EventHandler(this.checkBoxMAP_CheckedChanged);

            // groupBoxMAP
            this.groupBoxMAP.Controls.Add(this.dateTimePickerMAP);
            this.groupBoxMAP.Controls.Add(this.label25);
            this.groupBoxMAP.Controls.Add(this.label26);
            this.groupBoxMAP.Controls.Add(this.MAPraw);
            SetupSubGroup(this.groupBoxMAP, "groupBoxMAP", false, 30, 469, 69, 17);

            SetupDatePicker(this.dateTimePickerMAP, "dateTimePickerMAP", 151, 15, 20, 15);
            this.dateTimePickerMAP.ValueChanged += new EventHandler(this.dateTimePickerMAP_ValueChanged);
            SetupAutoLabel(this.label25, "label25", "Data pobrania próbek", 15, 22, 110, 13, 14);
            SetupSystemLabel(this.label26, "label26", "mmHg ", 63, 47, 34, 5);

            // checkBoxsFLT1
            SetupCheckBox(this.checkBoxsFLT1, "checkBoxsFLT1", "serum sFLT-1", 487, 350, 102, 19, 14);
            this.checkBoxsFLT1.Font = MakeFont(9f, 0);
            this.checkBoxsFLT1.CheckedChanged += new EventHandler(this.checkBoxsFLT1_CheckedChanged);

            // groupBoxSFLT1
            this.groupBoxSFLT1.Controls.Add(this.comboBoxsFLTAnalyzer);
            this.groupBoxSFLT1.Controls.Add(this.dateTimePickerFLT1);
            this.groupBoxSFLT1.Controls.Add(this.label22);
            this.groupBoxSFLT1.Controls.Add(this.radioButtonFLT1raw);
            this.groupBoxSFLT1.Controls.Add(this.radioButtonFLTmom);
            this.groupBoxSFLT1.Controls.Add(this.label24);
            this.groupBoxSFLT1.Controls.Add(this.sFLTraw);
            this.groupBoxSFLT1.Controls.Add(this.sFLTmom);
            SetupSubGroup(this.groupBoxSFLT1, "groupBoxSFLT1", false, 479, 355, 101, 15);

            SetupAnalyzerCombo(this.comboBoxsFLTAnalyzer, "comboBoxsFLTAnalyzer", 248, 47, 16);
            this.comboBoxsFLTAnalyzer.SelectedIndexChanged += new EventHandler(this.comboBoxsFLTAnalyzer_SelectedIndexChanged);
            this.comboBoxsFLTAnalyzer.TextChanged += new EventHandler(this.comboBoxsFLTAnalyzer_TextChanged);
            SetupDatePicker(this.dateTimePickerFLT1, "dateTimePickerFLT1", 151, 9, 20, 15);
            this.dateTimePickerFLT1.ValueChanged += new EventHandler(this.dateTimePickerFLT1_ValueChanged);
            SetupAutoLabel(this.label22, "label22", "Data pobrania próbek", 15, 16, 110, 13, 14);
            SetupRadioButton(this.radioButtonFLT1raw, "radioButtonFLT1raw", "serum sFLT-1", false, 21, 51, 89, 0);
            this.radioButtonFLT1raw.CheckedChanged += new EventHandler(this.radioButtonFLT1raw_CheckedChanged);
            SetupRadioButton(this.radioButtonFLTmom, "radioButtonFLTmom", "serum sFLT-1", true, 21, 76, 89, 3);
            SetupSystemLabel(this.label24, "label24", "MoM", 245, 77, 34, 5);

            // checkBoxPLGF
            SetupCheckBox(this.checkBoxPLGF, "checkBoxPLGF", "serum PLGF", 27, 349, 95, 19, 2);
            this.checkBoxPLGF.Font = MakeFont(9f, 0);
            this.checkBoxPLGF.CheckedChanged += new EventHandler(this.checkBoxPLGF_CheckedChanged);

            // checkBoxhcga
            SetupCheckBox(this.checkBoxhcga, "checkBoxhcga", "Wolna ß-hCG", 25, 173, 99, 19, 2);
            this.checkBoxhcga.Font = MakeFont(9f, 0);
            this.checkBoxhcga.CheckedChanged += new EventHandler(this.checkBoxhcga_CheckedChanged);

            // checkBoxLR
            SetupCheckBox(this.checkBoxLR, "checkBoxLR", "Ryzyko (podstawowe + PAPP-A + ß-hCG) Trisomii ", 25, 266, 345, 21, 13);
            this.checkBoxLR.CheckedChanged += new EventHandler(this.checkBoxLR_CheckedChanged);

            // groupBox2
            this.groupBox2.Controls.Add(this.panelhCGLR);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label12);
            SetupSubGroup(this.groupBox2, "groupBox2", true, 17, 266, 73, 12);

            // panelhCGLR
            this.panelhCGLR.Controls.Add(this.lrT13);
            this.panelhCGLR.Controls.Add(this.lrT21);
            this.panelhCGLR.Controls.Add(this.lrT18);
            this.panelhCGLR.Enabled = false;
            this.panelhCGLR.Location = new Point(258, 40);
            this.panelhCGLR.Name = "panelhCGLR";
            this.panelhCGLR.Size = new Size(147, 28);
            this.panelhCGLR.TabIndex = 10;

            SetupAutoLabel(this.label11, "label11", "21", 282, 24, 19, 13, 7);
            SetupAutoLabel(this.label16, "label16", "13", 371, 24, 19, 13, 9);
            SetupAutoLabel(this.label7, "label7", "1:", 243, 45, 17, 15, 11);
            this.label7.Font = MakeFont(9f, 238);
            SetupAutoLabel(this.label12, "label12", "18", 328, 24, 19, 13, 8);

            // label17, comboBoxAnalizator
            SetupAutoLabel(this.label17, "label17", "Analizator", 124, 65, 53, 13, 5);
            this.label17.Font = MakeFont(8.25f, 0);
            SetupAnalyzerCombo(this.comboBoxAnalizator, "comboBoxAnalizator", 186, 62, 6);
            this.comboBoxAnalizator.SelectedIndexChanged += new EventHandler(this.comboBoxAnalizator_SelectedIndexChanged);

            // groupBoxMaternal
            this.groupBoxMaternal.Controls.Add(this.label29);
            this.groupBoxMaternal.Controls.Add(this.label28);
            this.groupBoxMaternal.Controls.Add(this.maternalPrevInterval);
            this.groupBoxMaternal.Controls.Add(this.label20);
            this.groupBoxMaternal.Controls.Add(this.checkBoxPreviousPE);
            this.groupBoxMaternal.Controls.Add(this.label19);
            this.groupBoxMaternal.Controls.Add(this.maternalPrevD);
            this.groupBoxMaternal.Controls.Add(this.label18);
            this.groupBoxMaternal.Controls.Add(this.maternalPrevW);
            this.groupBoxMaternal.Controls.Add(this.checkBoxSystemicLupusErythematosus);
            this.groupBoxMaternal.Controls.Add(this.checkBoxDiabetesII);
            this.groupBoxMaternal.Controls.Add(this.checkBoxAntiPhospholipidSyndrome);
            this.groupBoxMaternal.Controls.Add(this.checkBoxDiabetesI);
            this.groupBoxMaternal.Controls.Add(this.checkBoxChronicHypertension);
            this.groupBoxMaternal.Controls.Add(this.ageMaternal);
            this.groupBoxMaternal.Controls.Add(this.label9);
            this.groupBoxMaternal.Controls.Add(this.label10);
            this.groupBoxMaternal.Controls.Add(this.HeightMaternal);
            this.groupBoxMaternal.Controls.Add(this.label6);
            this.groupBoxMaternal.Controls.Add(this.label8);
            this.groupBoxMaternal.Controls.Add(this.WeightMaternal);
            this.groupBoxMaternal.Controls.Add(this.label15);
            this.groupBoxMaternal.Controls.Add(this.label14);
            this.groupBoxMaternal.Controls.Add(this.label13);
            this.groupBoxMaternal.Controls.Add(this.checkBoxIVF);
            this.groupBoxMaternal.Controls.Add(this.checkBoxNulliparous);
            this.groupBoxMaternal.Controls.Add(this.checkBoxSmoker);
            this.groupBoxMaternal.Controls.Add(this.comboBoxEthnic);
            this.groupBoxMaternal.Font = MakeFont(8.25f, 0);
            this.groupBoxMaternal.Location = new Point(466, 24);
            this.groupBoxMaternal.Name = "groupBoxMaternal";
            this.groupBoxMaternal.Size = new Size(357, 285);
            this.groupBoxMaternal.TabIndex = 4;
            this.groupBoxMaternal.TabStop = false;
            this.groupBoxMaternal.Text = "dane matki";

            SetupSystemLabel(this.label20, "label20", "wiek ciążowy przy porodzie:", 18, 236, 150, 26);
            SetupCheckBox(this.checkBoxPreviousPE, "checkBoxPreviousPE", "PE w poprzedniej ciąży", 14, 216, 135, 17, 25);
            this.checkBoxPreviousPE.Enabled = false;
            SetupSystemLabel(this.label19, "label19", "dni", 134, 259, 34, 24);
            SetupSystemLabel(this.label18, "label18", "tyg.", 64, 259, 34, 22);
            SetupCheckBox(this.checkBoxSystemicLupusErythematosus, "checkBoxSystemicLupusErythematosus", "Systemic lupus erythematosus", 184, 196, 167, 17, 20);
            SetupCheckBox(this.checkBoxDiabetesII, "checkBoxDiabetesII", "Diabetes type II", 184, 172, 100, 17, 19);
            SetupCheckBox(this.checkBoxAntiPhospholipidSyndrome, "checkBoxAntiPhospholipidSyndrome", "Anti-phospholipid syndrome", 184, 222, 154, 17, 18);
            SetupCheckBox(this.checkBoxDiabetesI, "checkBoxDiabetesI", "Diabetes type I", 184, 149, 97, 17, 17);
            SetupCheckBox(this.checkBoxChronicHypertension, "checkBoxChronicHypertension", "Chronic hypertension", 184, 126, 125, 17, 16);
            SetupAutoLabel(this.label9, "label9", "lat", 322, 96, 18, 13, 15);
            SetupAutoLabel(this.label10, "label10", "wiek", 248, 96, 29, 13, 13);
            SetupAutoLabel(this.label6, "label6", "cm", 211, 96, 21, 13, 12);
            SetupAutoLabel(this.label8, "label8", "wzrost", 130, 96, 37, 13, 10);
            SetupAutoLabel(this.label15, "label15", "kg", 98, 96, 19, 13, 6);
            SetupAutoLabel(this.label14, "label14", "waga", 14, 96, 33, 13, 4);
            SetupAutoLabel(this.label13, "label13", "grupa etniczna", 14, 57, 77, 13, 2);

            SetupCheckBox(this.checkBoxIVF, "checkBoxIVF", "zapłodnienie IVF", 14, 176, 106, 17, 9);
            this.checkBoxIVF.CheckStateChanged += new EventHandler(this.checkBoxSmoker_CheckStateChanged);
            SetupCheckBox(this.checkBoxNulliparous, "checkBoxNulliparous", "pierwszy poród", 14, 151, 96, 17, 8);
            this.checkBoxNulliparous.Enabled = false;
            this.checkBoxNulliparous.CheckStateChanged += new EventHandler(this.checkBoxSmoker_CheckStateChanged);
            SetupCheckBox(this.checkBoxSmoker, "checkBoxSmoker", "paląca", 14, 126, 58, 17, 7);
            this.checkBoxSmoker.Enabled = false;
            this.checkBoxSmoker.CheckStateChanged += new EventHandler(this.checkBoxSmoker_CheckStateChanged);

            this.comboBoxEthnic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEthnic.FormattingEnabled = true;
            this.comboBoxEthnic.Items.AddRange(new object[] { "kaukaski", "afro-karaibski", "południowo azjatycki", "mieszany", "wschodnio azjatycki" });
            this.comboBoxEthnic.Location = new Point(128, 54);
            this.comboBoxEthnic.Name = "comboBoxEthnic";
            this.comboBoxEthnic.Size = new Size(139, 21);
            this.comboBoxEthnic.TabIndex = 3;
            this.comboBoxEthnic.SelectedIndexChanged += new EventHandler(this.comboBoxEthnic_SelectedIndexChanged);

            // groupBoxPLGFT
            this.groupBoxPLGFT.Controls.Add(this.comboBoxAnalizerPLGF);
            this.groupBoxPLGFT.Controls.Add(this.dateTimePickerPLGF);
            this.groupBoxPLGFT.Controls.Add(this.label21);
            this.groupBoxPLGFT.Controls.Add(this.radioButtonPLGFraw);
            this.groupBoxPLGFT.Controls.Add(this.radioButtonPLGFMoM);
            this.groupBoxPLGFT.Controls.Add(this.label23);
            this.groupBoxPLGFT.Controls.Add(this.PLGFraw);
            this.groupBoxPLGFT.Controls.Add(this.PLGFmom);
            SetupSubGroup(this.groupBoxPLGFT, "groupBoxPLGFT", false, 20, 355, 101, 3);

            SetupAnalyzerCombo(this.comboBoxAnalizerPLGF, "comboBoxAnalizerPLGF", 248, 47, 16);
            this.comboBoxAnalizerPLGF.SelectedIndexChanged += new EventHandler(this.comboBoxAnalizerPLGF_SelectedIndexChanged);
            SetupDatePicker(this.dateTimePickerPLGF, "dateTimePickerPLGF", 151, 9, 20, 15);
            this.dateTimePickerPLGF.ValueChanged += new EventHandler(this.dateTimePickerPLGF_ValueChanged);
            SetupAutoLabel(this.label21, "label21", "Data pobrania próbek", 15, 16, 110, 13, 14);
            SetupRadioButton(this.radioButtonPLGFraw, "radioButtonPLGFraw", "serum PLGF", false, 21, 51, 83, 0);
            this.radioButtonPLGFraw.CheckedChanged += new EventHandler(this.radioButtonPLGFraw_CheckedChanged);
            SetupRadioButton(this.radioButtonPLGFMoM, "radioButtonPLGFMoM", "serum PLGF", true, 21, 76, 83, 3);
            this.radioButtonPLGFMoM.CheckedChanged += new EventHandler(this.radioButtonMoMhCG_CheckedChanged);
            SetupSystemLabel(this.label23, "label23", "MoM", 245, 76, 34, 5);

            // checkBoxPappa
            SetupCheckBox(this.checkBoxPappa, "checkBoxPappa", "PAPP-A", 28, 88, 68, 19, 0);
            this.checkBoxPappa.Font = MakeFont(9f, 0);
            this.checkBoxPappa.CheckedChanged += new EventHandler(this.checkBoxPappa_CheckedChanged);

            // groupBoxHcga
            this.groupBoxHcga.Controls.Add(this.radioButtonULhCG);
            this.groupBoxHcga.Controls.Add(this.label3);
            this.groupBoxHcga.Controls.Add(this.radioButtonMoMhCG);
            this.groupBoxHcga.Controls.Add(this.label5);
            this.groupBoxHcga.Controls.Add(this.hcgUl);
            this.groupBoxHcga.Controls.Add(this.hcgMom);
            SetupSubGroup(this.groupBoxHcga, "groupBoxHcga", false, 17, 178, 70, 3);

            SetupRadioButton(this.radioButtonULhCG, "radioButtonULhCG", "Wolna ß-hCG", false, 21, 20, 89, 0);
            this.radioButtonULhCG.CheckedChanged += new EventHandler(this.radioButtonULhCG_CheckedChanged);
            SetupSystemLabel(this.label3, "label3", "IU/l", 245, 21, 34, 2);
            this.label3.Enabled = false;
            this.toolTip1.SetToolTip(this.label3, "IU/l = µg/l = ng/ml");
            SetupRadioButton(this.radioButtonMoMhCG, "radioButtonMoMhCG", "Wolna ß-hCG", true, 21, 45, 89, 3);
            this.radioButtonMoMhCG.CheckedChanged += new EventHandler(this.radioButtonMoMhCG_CheckedChanged);

            // groupBoxPappa
            this.groupBoxPappa.Controls.Add(this.label4);
            this.groupBoxPappa.Controls.Add(this.radioButtonUlPappa);
            this.groupBoxPappa.Controls.Add(this.radioButtonMoMPappa);
            this.groupBoxPappa.Controls.Add(this.label2);
            this.groupBoxPappa.Controls.Add(this.pappaUl);
            this.groupBoxPappa.Controls.Add(this.pappaMom);
            SetupSubGroup(this.groupBoxPappa, "groupBoxPappa", false, 17, 90, 77, 1);

            SetupSystemLabel(this.label4, "label4", "IU/l", 245, 29, 34, 2);
            this.label4.Enabled = false;
            this.toolTip1.SetToolTip(this.label4, "IU/l = µg/l = ng/ml");
            SetupRadioButton(this.radioButtonUlPappa, "radioButtonUlPappa", "PAPP-A", false, 16, 28, 63, 0);
            this.radioButtonUlPappa.CheckedChanged += new EventHandler(this.radioButtonUlPappa_CheckedChanged);
            SetupRadioButton(this.radioButtonMoMPappa, "radioButtonMoMPappa", "PAPP-A", true, 17, 53, 63, 3);
            this.radioButtonMoMPappa.CheckedChanged += new EventHandler(this.radioButtonMoMPappa_CheckedChanged);

            // label1, dataBadania
            SetupAutoLabel(this.label1, "label1", "Data pobrania próbek", 31, 33, 146, 17, 0);
            SetupDatePicker(this.dataBadania, "dataBadania", 186, 31, 23, 1);
            this.dataBadania.ValueChanged += new EventHandler(this.dataBadania_ValueChanged);

            // label28, label29
            SetupSystemLabel(this.label28, "label28", "odstęp od poprzedniej ciąży", 208, 243, 143, 28);
            SetupSystemLabel(this.label29, "label29", "lata", 260, 259, 34, 29);

            // numeric boxes
            SetupNumericBox(this.uAPIraw, "uAPIraw", true, 16, 43, 40, 4);
            this.uAPIraw.TextChanged += new EventHandler(this.uAPIraw_TextChanged);

            SetupNumericBox(this.MAPraw, "MAPraw", true, 16, 44, 40, 4);
            this.MAPraw.TextChanged += new EventHandler(this.MAPraw_TextChanged);

            SetupNumericBox(this.sFLTraw, "sFLTraw", true, 198, 48, 40, 1);
            this.sFLTraw.Enabled = false;
            this.sFLTraw.TextChanged += new EventHandler(this.sFLTraw_TextChanged);

            SetupNumericBox(this.sFLTmom, "sFLTmom", true, 198, 73, 40, 4);
            this.sFLTmom.TextChanged += new EventHandler(this.sFLTmom_TextChanged);

            SetupNumericBox(this.lrT13, "lrT13", true, 98, 3, 40, 2);
            this.lrT13.TextChanged += new EventHandler(this.lrT21_TextChanged);

            SetupNumericBox(this.lrT21, "lrT21", true, 9, 3, 40, 0);
            this.lrT21.TextChanged += new EventHandler(this.lrT21_TextChanged);

            SetupNumericBox(this.lrT18, "lrT18", true, 55, 3, 40, 1);
            this.lrT18.TextChanged += new EventHandler(this.lrT21_TextChanged);

            SetupNumericBox(this.maternalPrevInterval, "maternalPrevInterval", true, 214, 255, 40, 27);
            SetupNumericBox(this.maternalPrevD, "maternalPrevD", true, 87, 255, 40, 23);
            SetupNumericBox(this.maternalPrevW, "maternalPrevW", true, 17, 255, 40, 21);

            SetupNumericBox(this.ageMaternal, "ageMaternal", true, 281, 89, 38, 14);
            this.ageMaternal.Enabled = false;
            this.ageMaternal.Font = MakeFont(8.25f, 238);
            this.ageMaternal.TextChanged += new EventHandler(this.ageMaternal_TextChanged);

            SetupNumericBox(this.HeightMaternal, "HeightMaternal", false, 170, 89, 38, 11);
            this.HeightMaternal.Font = MakeFont(8.25f, 238);
            this.HeightMaternal.TextChanged += new EventHandler(this.HeightMaternal_TextChanged);

            SetupNumericBox(this.WeightMaternal, "WeightMaternal", false, 57, 89, 38, 5);
            this.WeightMaternal.Font = MakeFont(8.25f, 238);
            this.WeightMaternal.TextChanged += new EventHandler(this.WeightMaternal_TextChanged);

            SetupNumericBox(this.PLGFraw, "PLGFraw", true, 198, 48, 40, 1);
            this.PLGFraw.Enabled = false;
            this.PLGFraw.TextChanged += new EventHandler(this.hcgUl_TextChanged);

            SetupNumericBox(this.PLGFmom, "PLGFmom", true, 198, 73, 40, 4);
            this.PLGFmom.TextChanged += new EventHandler(this.hcgMom_TextChanged);

            SetupNumericBox(this.hcgUl, "hcgUl", true, 198, 17, 40, 1);
            this.hcgUl.Enabled = false;
            this.hcgUl.TextChanged += new EventHandler(this.hcgUl_TextChanged);

            SetupNumericBox(this.hcgMom, "hcgMom", true, 198, 42, 40, 4);
            this.hcgMom.TextChanged += new EventHandler(this.hcgMom_TextChanged);

            SetupNumericBox(this.pappaUl, "pappaUl", true, 198, 25, 40, 1);
            this.pappaUl.Enabled = false;
            this.pappaUl.TextChanged += new EventHandler(this.pappaUl_TextChanged);

            SetupNumericBox(this.pappaMom, "pappaMom", true, 198, 50, 40, 4);
            this.pappaMom.TextChanged += new EventHandler(this.pappaMom_TextChanged_1);

            // Pappa
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Pappa";
            this.Size = new Size(924, 597);
            this.Load += new EventHandler(this.Pappa_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxUAPI.ResumeLayout(false);
            this.groupBoxUAPI.PerformLayout();
            this.groupBoxMAP.ResumeLayout(false);
            this.groupBoxMAP.PerformLayout();
            this.groupBoxSFLT1.ResumeLayout(false);
            this.groupBoxSFLT1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelhCGLR.ResumeLayout(false);
            this.panelhCGLR.PerformLayout();
            this.groupBoxMaternal.ResumeLayout(false);
            this.groupBoxMaternal.PerformLayout();
            this.groupBoxPLGFT.ResumeLayout(false);
            this.groupBoxPLGFT.PerformLayout();
            this.groupBoxHcga.ResumeLayout(false);
            this.groupBoxHcga.PerformLayout();
            this.groupBoxPappa.ResumeLayout(false);
            this.groupBoxPappa.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
