/*
 * Holds the value that ValueChanged reports, fixed at construction: a control's SelectedItem, Text
 * or Checked.
 */
using System;

namespace NorreLia.UserInterface {
    public class ValueChangedArgs : EventArgs {
        private readonly object _Value;
        public ValueChangedArgs(object value) {
            _Value = value;
        }

        public object Value {
            get {
                return _Value;
            }
        }
    }
}
