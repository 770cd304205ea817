/*
 * Restricts what can be typed into an abstract text box to digits, backspace and, when enabled,
 * one decimal separator and one leading negative sign, using the current culture's symbols. After
 * the base check passes, the validation step can also reject one specific value with a warning.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.ComponentModel;

namespace NorreLia.UserInterface
{
    public abstract class NumericBox : TextBox
    {

        #region "Variabels"

        private bool _AllowNegative;
        private bool _AllowZero;
        /// <summary>
        /// Has no public property, so only derived types or code in the same assembly decide
        /// whether the separator key is accepted.
        /// </summary>
        protected internal bool AllowDecimalSeparator;
        #endregion

        #region "ControlProperties"

        [DefaultValue(false)]
        public bool AllowNegative
        {
            get
            {
                return _AllowNegative;
            }

            set
            {
                _AllowNegative = value;
            }
        }

        [DefaultValue(false)]
        public bool AllowZero
        {
            get
            {
                return _AllowZero;
            }

            set
            {
                _AllowZero = value;
            }
        }
        #endregion
        #region "Events"
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // The symbols come from the current culture, so where the separator is a comma, the
            // period key is rejected.
            var numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            string decimalSep = numberFormat.NumberDecimalSeparator;
            string negativesign = numberFormat.NegativeSign;
            string keyText = e.KeyChar.ToString();

            if (char.IsDigit(e.KeyChar))
                return;

            if (AllowDecimalSeparator && keyText.Equals(decimalSep) && !Text.Contains(decimalSep))
                return;

            // The sign is accepted only with the caret at position 0 and no sign already present,
            // so typing it after "12" is blocked.
            if (AllowNegative && keyText.Equals(negativesign) && SelectionStart == 0 && !Text.Contains(negativesign))
                return;

            if (e.KeyChar == (char)Keys.Back)
                return;

            // Every other key is swallowed, including control keys other than backspace.
            e.Handled = true;
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Check()
        {
            if (!base.Check())
                return false;

            // Validation is skipped when the control cannot be edited, when null or zero are
            // permitted, or when the value is empty.
            if (!Enabled || ReadOnly || AllowNull || AllowZero || Value == string.Empty)
                return true;

            // A value equal to this returned string fails validation, and the warning is prefixed
            // with the control's label.
            if (Value == X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(6466))
            {
                MessageBox.Warning(UserInterfaceExtention.GetLable(this) + X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(12510));
                return false;
            }

            return true;
        }
    }
}
