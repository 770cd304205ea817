/*
 * Holds string key names for table items, built from the SAZE90 prefix and underscore-separated
 * parts. The keys ending in _TXT name text items, while the TBL_ keys name the table border and
 * its horizontal and vertical lines.
 */
namespace NorreLia.Application.Setting
{
    public class XDataKeys
    {
        /// <summary>
        /// Underscore that joins the parts inside each key below, for example SAZE90 + _ + LISTOFER
        /// gives the Listofer value.
        /// </summary>
        public const string Separator = "_";
        public const string Saze90 = "SAZE90";
        public const string TableTitle = "SAZE90_LISTOFER_TITLE_TXT";
        public const string TableHeaderText = "SAZE90_LISTOFER_COLTITLE_TXT";
        /// <summary>
        /// Common prefix of every key from TableTitle through TableJoistDescription, each of which
        /// continues it with a further underscore part.
        /// </summary>
        public const string Listofer = "SAZE90_LISTOFER";
        public const string TableBorder = "SAZE90_LISTOFER_TBL_BRDR";
        /// <summary>
        /// Row and column keys name the horizontal and vertical table lines respectively.
        /// </summary>
        public const string TableRow = "SAZE90_LISTOFER_TBL_HORLINE";
        public const string TableColumn = "SAZE90_LISTOFER_TBL_VERLINE";
        public const string TableJoistTitle = "SAZE90_LISTOFER_JOIST_TITLE_TXT";
        public const string TableJoistHeaderText = "SAZE90_LISTOFER_JOIST_COLTITLE_TXT";
        public const string TableSummaryText = "SAZE90_LISTOFER_SUMMARY_TXT";
        public const string TableGlobalText = "SAZE90_LISTOFER_GLOBAL_TXT";
        public const string TableJoistNumText = "SAZE90_LISTOFER_JOIST_NO_TXT";
        public const string TableJoistPosText = "SAZE90_LISTOFER_JOIST_TBLPOS_TXT";
        public const string TableLiveText = "SAZE90_LISTOFER_LIVE_TXT";
        /// <summary>
        /// Holds the same value as TableJoistLText, so both names identify one key.
        /// </summary>
        public const string TableJLenText = "SAZE90_LISTOFER_JOIST_L_TXT";
        public const string TableTRebarText = "SAZE90_LISTOFER_TYPEREBAR_TXT";
        public const string TableJoistPhiText = "SAZE90_LISTOFER_JOIST_PHI_TXT";
        public const string TableJoistLText = "SAZE90_LISTOFER_JOIST_L_TXT";
        public const string TablePLenText = "SAZE90_LISTOFER_POSLENGTH_TXT";
        public const string TableTLenText = "SAZE90_LISTOFER_TOTALLENGTH_TXT";
        public const string TableUWText = "SAZE90_LISTOFER_UNITWEIGTH_TXT";
        public const string TableTWText = "SAZE90_LISTOFER_TOTALWEIGTH_TXT";
        public const string TableJoistSumTitleText = "SAZE90_LISTOFER_JOIST_SUMTITLE_TXT";
        public const string TableJoistSumText = "SAZE90_LISTOFER_JOIST_SUM_TXT";
        public const string TableJoistDescription = "SAZE90_LISTOFER_JOIST_DESCRIPT_TXT";
    }
}
