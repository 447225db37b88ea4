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
            PappaDataModule data = new PappaDataModule();
            data.Initialize();
            pappa = new Pappa();
            data.SetData(pappa);
            return data;
        }

        private static string Report(PappaDataModule data, Pappa pappa)
        {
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
            pappa.pappaMom.Text = "1.25";

            Assert.Contains("PAPPA-A: 1.25 MoM", Report(data, pappa));
        }
    }
}
