/*
 * The library's English captions and the languages an app offers in its language menus.
 */
namespace Common.Localization
{
    public static class GlobalResources
    {
        public static string sLanguage => "Language";
        public static string sFilterOptions => "Filter Options";
        public static string sReset => "Reset";
        public static string sApply => "Apply";
        public static string sClose => "Close";
        public static string sSave => "Save";
        public static string sNever => "Never";
        public static string sSweetAlertConfirmButtonText => "Ok";
        public static string sSweetAlertDenyButtonText => "No";
        public static string sSweetAlertCancelButtonText => "Cancel";
    }

    public class Language
    {
        /// <summary>
        /// The culture name, such as en-US.
        /// </summary>
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// The file name, without .svg, of the flag under media/flags.
        /// </summary>
        public string Flag { get; set; } = string.Empty;
    }
}
