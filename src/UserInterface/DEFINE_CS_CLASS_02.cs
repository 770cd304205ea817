using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NorreLia.UserInterface {
    /// <summary>
    /// Holds one load: its weight, the length it acts over and its angle. The properties have no
    /// range checks, so negative or zero values are kept as given.
    /// </summary>
    public class UnitPower {
        private double _Weight;
        private double _Length;
        private double _Angle;
        public UnitPower(double weight, double length) {
            // These zero assignments are overwritten in the block below; the constructor always
            // leaves Angle at 0, so callers set it afterwards.
            _Weight = 0d;
            _Length = 0d;
            {
            	this._Length = length;
            	this._Weight = weight;
            	this._Angle = 0.0;
            }
        }

        /// <summary>
        /// DefaultValue only tells designers and serializers what counts as the default; it does
        /// not set the field.
        /// </summary>
        [DefaultValue(0)]
        public double Weight {
            get {
                return _Weight;
            }
            set {
                _Weight = value;
            }
        }

        [DefaultValue(0)]
        public double Length {
            get {
                return _Length;
            }
            set {
                _Length = value;
            }
        }

        [DefaultValue(0)]
        public double Angle {
            get {
                return _Angle;
            }
            set {
                _Angle = value;
            }
        }
    }
    /// <summary>
    /// The value is fixed at construction; handlers cast it to the type they expect.
    /// </summary>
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

    public class WizardPageChangedArgs : EventArgs {
        private WizardPage _NewPage;
        /// <summary>
        /// Internal, so only this assembly can raise the event; handlers outside it only read
        /// NewPage.
        /// </summary>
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
