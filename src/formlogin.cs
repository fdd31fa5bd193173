namespace LN_Reporting_Tool
{
    public class formlogin
    {
        /// <summary>
        /// The signed-in user's CPO name, as the workbook writes it.
        /// </summary>
        public static string username = "";
    }
}
