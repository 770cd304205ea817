/*
 * Names the page that Wizard.Show has just shown and started; the internal constructor keeps
 * creation inside this assembly.
 */
using System;

namespace NorreLia.UserInterface {
    public class WizardPageChangedArgs : EventArgs {
        private WizardPage _NewPage;
        internal WizardPageChangedArgs(WizardPage newPage) {
            NewPage = newPage;
        }

        public WizardPage NewPage {
            get {
                return _NewPage;
            }
            private set {
                _NewPage = value;
            }
        }
    }
}
