// Stand-in for DevExpress, written from its callers: an editor's mask. A numeric mask takes a number, a RegEx mask text
// that its expression matches; text still being typed passes when it, or it with one more digit, is such a value.
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";

        internal bool Accepts(string text)
        {
            return text.Length == 0 || Matches(text) || Matches(text + "0");
        }

        private bool Matches(string text)
        {
            decimal number;
            if (MaskType == MaskType.Numeric)
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
            return MaskType != MaskType.RegEx || Regex.IsMatch(text, "^(?:" + EditMask + ")$");
        }
    }
}
