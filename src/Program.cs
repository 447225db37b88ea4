using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Pappa
{
    /// <summary>
    /// Plays the host program's part: shows the Pappa form with its report under it, and redraws
    /// the report after each edit.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();

            Form form = new Form();
            form.Text = "Pappa";

            Pappa pappa = new Pappa();

            Panel report = new Panel();
            report.Dock = DockStyle.Fill;
            report.BackColor = Color.White;

            // Added first undocked, so the form shows the whole of it once it is scaled to the
            // screen's font; the report takes the rest.
            form.Controls.Add(pappa);
            form.ClientSize = new Size(pappa.Width, pappa.Height + 160);
            pappa.Dock = DockStyle.Top;
            form.Controls.Add(report);
            report.BringToFront();

            PappaDataModule data = new PappaDataModule();
            data.Initialize();
            data.SetData(pappa);

            Render render = data.FillRender(new Render());
            report.Paint += (sender, e) => render.Draw(e.Graphics, new RectangleF(8, 8, report.ClientSize.Width - 16, report.ClientSize.Height - 16));

            // Set only now, so the events that SetData raised are not copied back.
            pappa.changeState = () =>
            {
                data.GetData(pappa);
                render = data.FillRender(new Render());
                report.Invalidate();
            };

            Application.Run(form);
        }
    }
}
