namespace LN_Reporting_Tool
{
    public class FormHome
    {
        /// <summary>
        /// The path of the publication-schedule workbook that the report forms read.
        /// </summary>
        public static string allreports = "";
    }
}
