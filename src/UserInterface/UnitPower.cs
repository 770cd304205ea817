/*
 * A mutable holder of three doubles, weight, length and angle, each read and written through a
 * plain property over its own field, with no checks on range or sign.
 */
using System.ComponentModel;

namespace NorreLia.UserInterface {
    public class UnitPower {
        private double _Weight;
        private double _Length;
        private double _Angle;
        public UnitPower(double weight, double length) {
            // Angle starts at 0; callers set it afterwards.
            _Length = length;
            _Weight = weight;
            _Angle = 0.0;
        }

        /// <summary>
        /// DefaultValue only tells designers and serializers what counts as the default; it never
        /// sets the field, which the constructor fills.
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
}
