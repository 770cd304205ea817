using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// The base of LabelFixed and LabelNone: a LabelFixed has a fixed single border, a LabelNone none.
    /// </summary>
    public abstract class LabelFixdOrNone : System.Windows.Forms.Label
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected LabelFixdOrNone()
        {
            this.BorderStyle = this is LabelFixed ? BorderStyle.FixedSingle : BorderStyle.None;
        }
    }
}
