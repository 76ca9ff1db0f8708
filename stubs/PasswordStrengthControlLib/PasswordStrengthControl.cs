// Stand-in for PasswordStrengthControlLib's PasswordStrengthControl: a control that shows the
// strength rating it is given as a segmented bar, with the properties Form1's designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace PasswordStrengthControlLib
{
    public enum StrengthStyle
    {
        Solid,
        Gradient
    }

    public class PasswordStrengthControl : Control
    {
        public Color BorderColor { get; set; }
        public StrengthStyle ControlStyle { get; set; }
        public Color ForeGroundColor { get; set; }
        public Image ForeGroundImage { get; set; }
        public int SegmentationGap { get; set; }
        public int SegmentWidth { get; set; }

        private string strengthText;
        private int strength;

        public string StrengthText
        {
            get { return strengthText; }
            set { strengthText = value; Invalidate(); }
        }

        /// <summary>The rating, from 0 to 100.</summary>
        public int Strength
        {
            get { return strength; }
            set { strength = value; Invalidate(); }
        }

        /// <summary>Fills the share of the bar that the rating gives, in segments, and writes the text on it.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int filled = (ClientSize.Width - 2) * System.Math.Max(0, System.Math.Min(100, strength)) / 100;
            int step = System.Math.Max(1, SegmentWidth + SegmentationGap);
            using (Brush brush = new SolidBrush(ForeGroundColor))
            {
                for (int x = 1; x < 1 + filled; x += step)
                {
                    e.Graphics.FillRectangle(brush, x, 1, System.Math.Min(System.Math.Max(1, SegmentWidth), 1 + filled - x), ClientSize.Height - 2);
                }
            }
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, strengthText, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
