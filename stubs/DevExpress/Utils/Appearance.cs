// Stand-in for DevExpress, written from its callers: appearance settings are kept as plain values;
// the grid applies a cell's back and fore colour (set through its style events) to the cell it paints.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Center }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum ToolTipIconType { None, Hand }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceDefault
    {
        /// <summary>
        /// This stub drops gradientMode, whereas DevExpress's AppearanceDefault keeps it as
        /// GradientMode for gradient painting.
        /// </summary>
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, LinearGradientMode gradientMode)
        {
            ForeColor = foreColor;
            BackColor = backColor;
            BorderColor = borderColor;
            BackColor2 = backColor2;
        }

        public Color ForeColor { get; }
        public Color BackColor { get; }
        public Color BorderColor { get; }
        public Color BackColor2 { get; }
    }

    public static class AppearanceHelper
    {
        public static void Apply(AppearanceObject appearance, AppearanceDefault values)
        {
            appearance.ForeColor = values.ForeColor;
            appearance.BackColor = values.BackColor;
            appearance.BorderColor = values.BorderColor;
            appearance.BackColor2 = values.BackColor2;
            appearance.Options.UseForeColor = !values.ForeColor.IsEmpty;
            appearance.Options.UseBackColor = !values.BackColor.IsEmpty;
            appearance.Options.UseBorderColor = !values.BorderColor.IsEmpty;
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }
}
