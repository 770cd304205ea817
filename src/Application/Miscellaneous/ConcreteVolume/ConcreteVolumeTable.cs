using System.Runtime.CompilerServices;

namespace NorreLia.Application.Miscellaneous.ConcreteVolume
{
    public class ConcreteVolumeTable : Table
    {
        private readonly VolumeResult[] Results;

        /// <summary>
        /// Makes the table of the results: a title row, then one row per result.
        /// </summary>
        public ConcreteVolumeTable(VolumeResult[] results)
        {
            Results = results;
            Generate();
        }

        /// <summary>
        /// Adds one row per result: its name, count and volume.
        /// </summary>
        private void Load()
        {
            foreach (VolumeResult result in Results)
            {
                int row = Rows.Count;
                Rows.Add(Default.Height);
                string[] texts = { result.Name, result.Count.ToString(), result.Volume.ToString("0.###") };
                for (int j = 0; j < texts.Length; j++)
                {
                    Cells[row, j].Value = new Text(texts[j]) { Height = Default.Height / 2, Color = Default.Colors.Text };
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Generate()
        {
            // First column is 1.5 units wide and the other two are 1 each, so the table spans
            // three columns for 3.5 width units in all.
            Columns.Add(1.5);
            Columns.Add(1);
            Columns.Add(1);
            // The single title row is merged so the title cell spans all three columns.
            Rows.Add(1).Merge();

            // title
            var title = new Text("TITLE_TEXT");
            title.Height = 0.3;
            title.Color = Default.Colors.Title;
            title.XData["TITLE_KEY"] = string.Empty;

            // shift title
            title.Move(1);
            Cells[0, 0].Value = title;

            // Fills the table from Results after the title row and columns exist.
            Load();
        }
    }
}
