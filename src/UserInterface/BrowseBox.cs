/*
 * Exposes the base browse control's Value and Default as strings for callers. Each getter turns a
 * null base value into an empty string and otherwise returns the value's ToString text, while each
 * setter hands the string straight to the base.
 */
using System.ComponentModel;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// BrowseBox Control
    /// </summary>
    public partial class BrowseBox : BrowseBoxBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BrowseBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Primary Acces Method
        /// </summary>
        [DefaultValue(false)]
        public string Value
        {
            get
            {
                string result;
                // A null base value reads back as empty, so setting null and then reading returns
                // an empty string rather than null.
                if (base.Value != null)
                {
                    result = base.Value.ToString();
                }
                else
                {
                    result = string.Empty;
                }
                return result;
            }
            set
            {
                base.Value = value;
            }
        }

        /// <summary>
        /// Secondary access Method
        /// </summary>
        [DefaultValue(false)]
        public string Default
        {
            get
            {
                string result;
                // Same null-to-empty rule as Value, so callers never receive null here.
                if (base.Default != null)
                {
                    result = base.Default.ToString();
                }
                else
                {
                    result = string.Empty;
                }
                return result;
            }
            set
            {
                base.Default = value;
            }
        }
    }
}
