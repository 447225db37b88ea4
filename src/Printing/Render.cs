using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace Lormebex.Printing
{
    /// <summary>
    /// A report made of lines of text, each piece written in the font chosen before it.
    /// </summary>
    public class Render
    {
        public static Font DefaultFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular);
        public static Font DefaultBoldFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);

        private Font font = DefaultFont;

        private List<List<KeyValuePair<Font, string>>> lines = new List<List<KeyValuePair<Font, string>>> { new List<KeyValuePair<Font, string>>() };

        /// <summary>
        /// Sets the font of what is written next.
        /// </summary>
        public void Font(Font font)
        {
            this.font = font;
        }

        /// <summary>
        /// Adds the text to the current line.
        /// </summary>
        public void Write(string text)
        {
            lines[lines.Count - 1].Add(new KeyValuePair<Font, string>(font, text));
        }

        public void NewLine()
        {
            lines.Add(new List<KeyValuePair<Font, string>>());
        }

        /// <summary>
        /// The plain text, lines joined by a newline.
        /// </summary>
        public override string ToString()
        {
            return string.Join("\n", lines.Select(line => string.Concat(line.Select(piece => piece.Value))));
        }

        /// <summary>
        /// Lays the text out inside the rectangle, left to right, starting a new line at each
        /// NewLine and before a word that would pass the right edge.
        /// </summary>
        public void Draw(Graphics g, RectangleF rect)
        {
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            float y = rect.Top;
            foreach (List<KeyValuePair<Font, string>> line in lines)
            {
                float x = rect.Left;
                float height = DefaultFont.GetHeight(g);
                foreach (KeyValuePair<Font, string> piece in line)
                {
                    // Each word keeps the spaces that follow it.
                    foreach (string word in Regex.Split(piece.Value, @"(?<= )(?=[^ ])"))
                    {
                        float width = g.MeasureString(word, piece.Key, PointF.Empty, format).Width;
                        if (x > rect.Left && x + width > rect.Right)
                        {
                            x = rect.Left;
                            y += height;
                        }
                        g.DrawString(word, piece.Key, Brushes.Black, x, y, format);
                        x += width;
                        height = Math.Max(height, piece.Key.GetHeight(g));
                    }
                }
                y += height;
            }
        }
    }
}
