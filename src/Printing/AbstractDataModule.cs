using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Printing
{
    /// <summary>
    /// Base of a report module: keeps the named values of one examination, copies them from and
    /// into the module's form, and writes its part of the report.
    /// </summary>
    public abstract class AbstractDataModule
    {
        protected static readonly CultureInfo INV = CultureInfo.InvariantCulture;

        protected string name;

        private Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public virtual void Initialize()
        {
            values.Clear();
        }

        public abstract void GetData(Control control);

        public abstract void SetData(Control control);

        public abstract Render FillRender(Render render);

        // The values are converted, not cast: an int stored under a key may be read as a double.
        protected double GetDouble(string key)
        {
            return Convert.ToDouble(this[key], INV);
        }

        protected int GetInt(string key)
        {
            return Convert.ToInt32(this[key], INV);
        }

        protected bool GetBool(string key)
        {
            return Convert.ToBoolean(this[key], INV);
        }

        protected DateTime GetDateTime(string key)
        {
            return Convert.ToDateTime(this[key], INV);
        }

        /// <summary>
        /// The controls of type T placed directly in the group, from the last one added back to
        /// the first.
        /// </summary>
        private static List<T> Children<T>(Control group) where T : Control
        {
            List<T> children = new List<T>();
            for (int i = group.Controls.Count - 1; i >= 0; i--)
                if (group.Controls[i] is T)
                    children.Add((T)group.Controls[i]);
            return children;
        }

        /// <summary>
        /// The chosen radio button of the group as 1, 2, …; 0 when none is chosen.
        /// </summary>
        protected int GetRadioData(Control group)
        {
            List<RadioButton> buttons = Children<RadioButton>(group);
            return buttons.FindIndex(button => button.Checked) + 1;
        }

        protected void SetRadioData(string key, Control group)
        {
            List<RadioButton> buttons = Children<RadioButton>(group);
            int chosen = GetInt(key);
            if (chosen >= 1 && chosen <= buttons.Count)
                buttons[chosen - 1].Checked = true;
        }

        /// <summary>
        /// The check boxes of the group packed into an int, the first counted being bit 1, then
        /// 2, 4, …
        /// </summary>
        protected int GetCheckBoxData(Control group)
        {
            List<CheckBox> boxes = Children<CheckBox>(group);
            int n = 0;
            for (int i = 0; i < boxes.Count; i++)
                if (boxes[i].Checked)
                    n |= 1 << i;
            return n;
        }

        protected void SetCheckBoxData(string key, Control group)
        {
            List<CheckBox> boxes = Children<CheckBox>(group);
            int n = GetInt(key);
            for (int i = 0; i < boxes.Count; i++)
                boxes[i].Checked = (n & (1 << i)) != 0;
        }
    }
}
