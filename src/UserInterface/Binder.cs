using System;
using System.ComponentModel;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// Ties controls together: one property following another, or one handler for several controls.
    /// </summary>
    public static class Binder
    {
        /// <summary>
        /// Keeps target's property equal to source's: copies it now and on every change of source's.
        /// </summary>
        public static void Bind(object target, string targetProperty, object source, string sourceProperty)
        {
            PropertyDescriptor to = TypeDescriptor.GetProperties(target)[targetProperty];
            PropertyDescriptor from = TypeDescriptor.GetProperties(source)[sourceProperty];
            EventHandler copy = delegate { to.SetValue(target, from.GetValue(source)); };
            from.AddValueChanged(source, copy);
            copy(source, EventArgs.Empty);
        }

        /// <summary>
        /// Subscribes the handler to the ValueChanged of each control.
        /// </summary>
        public static void Bind(ValueChangedEventHandler handler, IControl[] controls)
        {
            foreach (IControl control in controls)
            {
                control.ValueChanged += handler;
            }
        }
    }
}
