// Stand-in for PasswordStrengthControlLib's PasswordStrengthControl: a control that shows the
// strength rating it is given, with the properties Form1's designer code sets.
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
        public string StrengthText { get; set; }
        public int Strength { get; set; }
    }
}
