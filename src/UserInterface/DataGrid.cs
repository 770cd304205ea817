namespace NorreLia.UserInterface
{
    /// <summary>
    /// A grid that shows the rows given to it; the user reads them and does not edit them.
    /// </summary>
    public class DataGrid : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DataGrid()
        {
            this.ReadOnly = true;
            this.AllowUserToAddRows = false;
        }
    }
}
