using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// A text box for one number, written with '.' as the decimal point whatever the culture.
    /// Each text change paints it DefaultBgColor when the text is a valid number and
    /// InvalidValueColor when it isn't; an empty box isn't valid.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AllowFloat = true;
        public Color DefaultBgColor = SystemColors.Window;
        public Color InvalidValueColor = Color.Tomato;

        /// <summary>
        /// The number in the box, or 0 when the text isn't valid.
        /// </summary>
        public double DoubleValue
        {
            get
            {
                double value;
                return TryParse(out value) ? value : 0;
            }
        }

        public int IntValue
        {
            get { return (int)DoubleValue; }
        }

        /// <summary>
        /// Without AllowFloat only a whole number is valid.
        /// </summary>
        private bool TryParse(out double value)
        {
            NumberStyles style = AllowFloat ? NumberStyles.Float : NumberStyles.Integer;
            return double.TryParse(Text, style, CultureInfo.InvariantCulture, out value);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            double value;
            BackColor = TryParse(out value) ? DefaultBgColor : InvalidValueColor;
            base.OnTextChanged(e);
        }
    }
}
