namespace NorreLia.UserInterface
{
    partial class BrowseBox
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BrowseBox
            // 
            this.Name = "BrowseBox";
            this.Size = new System.Drawing.Size(271, 20);
            this.ResumeLayout(false);
        }
    }
}
