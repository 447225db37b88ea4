/*
 * Drives the Pappa form and its data module the way the start does, with no window shown: each
 * test sets controls directly and checks either the form's own reactions or the text of the
 * report. A module is joined to a form by Initialize and then SetData. Edits reach the report only
 * after GetData copies the form back, and FillRender writes a fresh Render whose plain text the
 * asserts search. One saved examination is loaded into a second form to check the round trip.
 */
using System;
using Lormebex.Common;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Pappa.Tests
{
    public class PappaTests
    {
        /// <summary>
        /// A new examination, joined as the start joins it.
        /// </summary>
        private static PappaDataModule NewExamination(out Pappa pappa)
        {
            // Initialize runs before SetData, as in the start, so the form is filled from freshly
            // reset values; this helper sets no changeState.
            PappaDataModule data = new PappaDataModule();
            data.Initialize();
            pappa = new Pappa();
            data.SetData(pappa);
            return data;
        }

        private static string Report(PappaDataModule data, Pappa pappa)
        {
            // GetData must come first, since FillRender writes from the module's stored values,
            // not from the controls. ToString drops the fonts and joins only at NewLine, so an
            // assert can match text spread over several Write calls.
            data.GetData(pappa);
            return data.FillRender(new Render()).ToString();
        }

        [Fact]
        public void PappaMomValueReachesTheReport()
        {
            Pappa pappa;
            PappaDataModule data = NewExamination(out pappa);

            pappa.checkBoxPappa.Checked = true;
            pappa.radioButtonMoMPappa.Checked = true;
            // The number uses '.' because NumericTextBox parses with the invariant culture, so the
            // test reads the same under any locale.
            pappa.pappaMom.Text = "1.25";

            Assert.Contains("PAPPA-A: 1.25 MoM", Report(data, pappa));
        }

        [Fact]
        public void NewExaminationOpensOnTheDefaults()
        {
            Pappa pappa;
            NewExamination(out pappa);

            // A new examination opens on the Ul, ULhCG, PLGFraw and FLT1raw buttons, not the MoM
            // ones, with the first entry of each analyser list chosen.
            Assert.True(pappa.radioButtonUlPappa.Checked);
            Assert.True(pappa.radioButtonULhCG.Checked);
            Assert.True(pappa.radioButtonPLGFraw.Checked);
            Assert.True(pappa.radioButtonFLT1raw.Checked);
            Assert.False(pappa.radioButtonMoMPappa.Checked);
            Assert.Equal(0, pappa.comboBoxAnalizator.SelectedIndex);
            Assert.Equal(0, pappa.comboBoxAnalizerPLGF.SelectedIndex);
            Assert.Equal(0, pappa.comboBoxsFLTAnalyzer.SelectedIndex);
            Assert.Equal("1", pappa.lrT21.Text);
            Assert.Equal("1", pappa.lrT13.Text);
        }

        [Fact]
        public void TickingAMarkerEnablesItsGroupAndTheRiskBoxExcludesPappaAndHcg()
        {
            Pappa pappa;
            NewExamination(out pappa);

            pappa.checkBoxPLGF.Checked = true;
            Assert.True(pappa.groupBoxPLGFT.Enabled);

            // Ticking the risk box unticks PAPPA and hCG, disables the PAPPA group and enables the
            // risk boxes. Ticking either marker again unticks the risk box, so in each step
            // checked here the two sides are not left ticked together.
            pappa.checkBoxPappa.Checked = true;
            pappa.checkBoxhcga.Checked = true;
            pappa.checkBoxLR.Checked = true;
            Assert.False(pappa.checkBoxPappa.Checked);
            Assert.False(pappa.checkBoxhcga.Checked);
            Assert.False(pappa.groupBoxPappa.Enabled);
            Assert.True(pappa.lrT21.Enabled);

            pappa.checkBoxPappa.Checked = true;
            Assert.False(pappa.checkBoxLR.Checked);
            Assert.False(pappa.lrT21.Enabled);

            pappa.checkBoxLR.Checked = true;
            pappa.checkBoxhcga.Checked = true;
            Assert.False(pappa.checkBoxLR.Checked);
        }

        [Fact]
        public void ChoosingAUnitEnablesItsBoxOnly()
        {
            Pappa pappa;
            NewExamination(out pappa);
            // With the markers ticked but the default units still chosen, the MoM box stays
            // disabled. Afterwards only the box of the chosen unit is enabled, and switching PLGF
            // and sFLT-1 leaves hCG's boxes as they were.
            pappa.checkBoxPappa.Checked = true;
            pappa.checkBoxhcga.Checked = true;
            Assert.False(pappa.pappaMom.Enabled);

            pappa.radioButtonMoMPappa.Checked = true;
            pappa.radioButtonMoMhCG.Checked = true;

            Assert.True(pappa.pappaMom.Enabled);
            Assert.False(pappa.pappaUl.Enabled);
            Assert.True(pappa.hcgMom.Enabled);
            Assert.False(pappa.hcgUl.Enabled);

            pappa.checkBoxPLGF.Checked = true;
            pappa.checkBoxsFLT1.Checked = true;
            pappa.radioButtonPLGFMoM.Checked = true;
            pappa.radioButtonFLTmom.Checked = true;
            Assert.False(pappa.PLGFraw.Enabled);
            Assert.False(pappa.sFLTraw.Enabled);

            pappa.radioButtonPLGFraw.Checked = true;
            pappa.radioButtonFLT1raw.Checked = true;
            Assert.True(pappa.PLGFraw.Enabled);
            Assert.True(pappa.sFLTraw.Enabled);
            Assert.True(pappa.hcgMom.Enabled);
            Assert.False(pappa.hcgUl.Enabled);
        }

        [Fact]
        public void NumericBoxMarksInvalidTextAndReadsItAsZero()
        {
            // No module is needed, since colouring and parsing live in NumericTextBox. The weight
            // box rejects "70.5" as well as "abc" and empty text, so its AllowFloat is off, while
            // the PAPPA MoM box accepts a fraction.
            Pappa pappa = new Pappa();
            NumericTextBox weight = pappa.WeightMaternal;

            foreach (string text in new[] { "abc", "", "70.5" })
            {
                weight.Text = text;
                Assert.Equal(weight.InvalidValueColor, weight.BackColor);
                Assert.Equal(0, weight.DoubleValue);
            }

            weight.Text = "70";
            Assert.Equal(weight.DefaultBgColor, weight.BackColor);
            Assert.Equal(70, weight.IntValue);

            pappa.pappaMom.Text = "0.75";
            Assert.Equal(pappa.pappaMom.DefaultBgColor, pappa.pappaMom.BackColor);
            Assert.Equal(0.75, pappa.pappaMom.DoubleValue);
        }

        [Fact]
        public void EditsTellTheHostButNotThoseOfUnchosenBoxes()
        {
            Pappa pappa;
            NewExamination(out pappa);
            int calls = 0;
            // Installed after SetData, as in the start, so events raised while the form was filled
            // aren't counted.
            pappa.changeState = () => calls++;

            // Neither edit calls the host: the PAPPA MoM box while its unit isn't chosen, and a
            // risk box while the risk box is unticked. The PAPPA Ul box of the chosen unit does
            // call, even with the marker unticked, and so does a maternal field.
            pappa.pappaMom.Text = "1.1";
            pappa.lrT21.Text = "300";
            Assert.Equal(0, calls);

            pappa.pappaUl.Text = "800";
            Assert.Equal(1, calls);

            pappa.WeightMaternal.Text = "70";
            Assert.Equal(2, calls);
        }

        [Fact]
        public void SavedExaminationLoadsBackIntoANewForm()
        {
            Pappa pappa;
            PappaDataModule data = NewExamination(out pappa);
            DateTime mapDate = new DateTime(2026, 3, 4);

            pappa.checkBoxPappa.Checked = true;
            pappa.radioButtonMoMPappa.Checked = true;
            pappa.pappaMom.Text = "1.25";
            pappa.checkBoxsFLT1.Checked = true;
            pappa.sFLTraw.Text = "1500.5";
            pappa.checkBoxDiabetesII.Checked = true;
            pappa.checkBoxPreviousPE.Checked = true;
            pappa.comboBoxEthnic.SelectedIndex = 3;
            pappa.comboBoxAnalizerPLGF.SelectedIndex = 2;
            pappa.dateTimePickerMAP.Value = mapDate;
            pappa.HeightMaternal.Text = "165";
            // The second form is untouched, so every assert below can pass only through the
            // module's stored values. Controls left alone, such as the sFLT-1 raw button and the
            // lupus box, must come back at their defaults.
            data.GetData(pappa);

            Pappa loaded = new Pappa();
            data.SetData(loaded);

            Assert.True(loaded.checkBoxPappa.Checked);
            Assert.True(loaded.radioButtonMoMPappa.Checked);
            Assert.False(loaded.radioButtonUlPappa.Checked);
            Assert.True(loaded.radioButtonFLT1raw.Checked);
            Assert.Equal("1.25", loaded.pappaMom.Text);
            Assert.True(loaded.checkBoxsFLT1.Checked);
            Assert.Equal("1500.5", loaded.sFLTraw.Text);
            Assert.True(loaded.checkBoxDiabetesII.Checked);
            Assert.True(loaded.checkBoxPreviousPE.Checked);
            Assert.False(loaded.checkBoxSystemicLupusErythematosus.Checked);
            Assert.Equal(3, loaded.comboBoxEthnic.SelectedIndex);
            Assert.Equal(2, loaded.comboBoxAnalizerPLGF.SelectedIndex);
            Assert.Equal(mapDate, loaded.dateTimePickerMAP.Value);
            Assert.Equal("165", loaded.HeightMaternal.Text);
        }

        [Fact]
        public void ReportWritesEachMarkerWithItsDateAndAnalyser()
        {
            Pappa pappa;
            PappaDataModule data = NewExamination(out pappa);
            DateTime date = new DateTime(2026, 5, 6);
            // Formatted as the report formats it, so the asserts hold whatever the current
            // culture's date format.
            string day = date.ToShortDateString();

            pappa.checkBoxPappa.Checked = true;
            pappa.pappaUl.Text = "820";
            pappa.pappaMom.Text = "1.1";
            pappa.checkBoxhcga.Checked = true;
            pappa.radioButtonMoMhCG.Checked = true;
            pappa.hcgMom.Text = "0.9";
            pappa.comboBoxAnalizator.SelectedIndex = 2;
            pappa.dataBadania.Value = date;
            pappa.checkBoxPLGF.Checked = true;
            pappa.PLGFraw.Text = "35";
            pappa.PLGFmom.Text = "0.8";
            pappa.comboBoxAnalizerPLGF.SelectedIndex = 1;
            pappa.dateTimePickerPLGF.Value = date;
            pappa.checkBoxMAP.Checked = true;
            pappa.MAPraw.Text = "92.5";
            pappa.dateTimePickerMAP.Value = date;
            pappa.checkBoxsFLT1.Checked = true;
            pappa.radioButtonFLTmom.Checked = true;
            pappa.sFLTmom.Text = "1.2";
            pappa.dateTimePickerFLT1.Value = date;
            pappa.checkBoxuaPI.Checked = true;
            pappa.uAPIraw.Text = "1.6";
            pappa.dateTimePickerAnalyzerUapi.Value = date;

            string report = Report(data, pappa);

            Assert.StartsWith("Parametry biochemiczne surowicy matki", report);
            Assert.Contains("Data pobrania próbek: " + day + " Analizator Roche.", report);
            // With the Ul unit chosen for PAPPA, both of its values appear, the MoM one in
            // brackets; hCG, on its MoM unit, shows the MoM value alone.
            Assert.Contains("PAPPA-A: 820 IU/l (1.1 MoM), Wolna ß-hCG: 0.9 MoM", report);
            // Each later marker repeats the sampling date. Those with an analyser list follow it
            // with the analyser's name, the others with only a full stop, and each entry ends in a
            // comma and a space.
            Assert.Contains("PLGF: Data pobrania próbek: " + day + " Analizator Delfia Xpress.35 (0.8 MoM), ", report);
            Assert.Contains("Mean arterial pressure: Data pobrania próbek: " + day + ".92.5, ", report);
            Assert.Contains("sFLT-1: Data pobrania próbek: " + day + " Analizator BRAHMS Kryptor.1.2 MoM, ", report);
            Assert.Contains("Mean uterine artery PI: Data pobrania próbek: " + day + ".1.6, ", report);

            // No analyzer chosen: the report names none.
            pappa.comboBoxAnalizator.SelectedIndex = -1;
            pappa.comboBoxAnalizerPLGF.SelectedIndex = -1;
            pappa.comboBoxsFLTAnalyzer.SelectedIndex = -1;
            report = Report(data, pappa);

            // With index -1 the name is empty, but the space and full stop stay, and the first
            // line runs straight into the next marker's text.
            Assert.Contains("Data pobrania próbek: " + day + " .Data pobrania", report);
            Assert.Contains("PLGF: Data pobrania próbek: " + day + " .35 (0.8 MoM), ", report);
            Assert.Contains("sFLT-1: Data pobrania próbek: " + day + " .1.2 MoM, ", report);
        }

        [Fact]
        public void ReportWritesTheRiskRatiosAndLeavesTheMaternalBlockOutForPappaAlone()
        {
            Pappa pappa;
            PappaDataModule data = NewExamination(out pappa);
            // Ticking only the risk box writes the three ratios joined by '/'. Ticking PAPPA
            // afterwards unticks the risk box, and with PAPPA the only marker the maternal block
            // is left out.
            pappa.checkBoxLR.Checked = true;
            pappa.lrT21.Text = "250";
            pappa.lrT18.Text = "1200";
            pappa.lrT13.Text = "3000";

            Assert.Contains("Ryzyko lab. T21/T18/T13: 250/1200/3000", Report(data, pappa));

            pappa.checkBoxPappa.Checked = true;
            Assert.DoesNotContain("grupa etniczna", Report(data, pappa));
        }

        [Fact]
        public void ReportWritesTheMaternalBlock()
        {
            Pappa pappa;
            PappaDataModule data = NewExamination(out pappa);
            // The MAP marker brings the maternal block in; it opens with a comma and runs into the
            // marker's own text with no line break.
            pappa.checkBoxMAP.Checked = true;
            pappa.comboBoxEthnic.SelectedIndex = 3;
            pappa.WeightMaternal.Text = "70";
            pappa.checkBoxDiabetesII.Checked = true;
            pappa.checkBoxSystemicLupusErythematosus.Checked = true;
            pappa.checkBoxPreviousPE.Checked = true;
            pappa.maternalPrevW.Text = "38";
            pappa.maternalPrevD.Text = "2";

            string report = Report(data, pappa);

            Assert.Contains(",grupa etniczna matki: mieszana, waga matki: 70 kg, niepaląca, kolejny poród, zapłodnienie spontaniczne.Diabetes type II, Systemic lupus erythematosus, PE w poprzedniej ciąży, wiek ciąży przy porodzie: 38+2Mean arterial pressure", report);

            // Each tick box flips to its other reading, so each phrase has its opposite in the
            // first expectation: paląca against niepaląca, pierwszy against kolejny, IVF against
            // spontaniczne.
            pappa.WeightMaternal.Text = "30";
            pappa.HeightMaternal.Text = "165";
            pappa.checkBoxDiabetesII.Checked = false;
            pappa.checkBoxSmoker.Checked = pappa.checkBoxIVF.Checked = true;
            pappa.checkBoxNulliparous.Checked = true;
            pappa.checkBoxChronicHypertension.Checked = pappa.checkBoxDiabetesI.Checked = true;
            pappa.checkBoxAntiPhospholipidSyndrome.Checked = true;

            // A first delivery has no previous pregnancy to tell of.
            Assert.Contains(", wzrost matki: 165 cm, paląca, pierwszy poród, zapłodnienie IVF.chronic hypertension, Diabetes type I, Systemic lupus erythematosus, Anti-phospholipid syndrome, Mean arterial pressure", Report(data, pappa));
        }

        [Fact]
        public void GaussPeaksAtTheMedian()
        {
            Pappa pappa = new Pappa();

            // 1.773 equals 1/(0.225·√(2π)), the height at the centre of a normal density of spread
            // 0.225. Here the first two arguments are equal, and moving the first to 2 must give
            // less.
            double peak = pappa.getDistributionGaussDeprecated(1, 1, 0.225);

            Assert.Equal(1.773, peak, 3);
            Assert.True(pappa.getDistributionGaussDeprecated(2, 1, 0.225) < peak);
        }
    }
}
