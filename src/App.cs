using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// The open forms whose texts come from CT; each form adds itself.
        /// </summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        /// <summary>
        /// The marketplace's address, from the program's config (Obsalin.exe.config).
        /// </summary>
        public static string SiteUrl { get; set; } = ConfigurationManager.AppSettings["SiteUrl"];

        /// <summary>
        /// Where the session and the lists of leads are kept.
        /// </summary>
        public static string DataFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obsalin");

        public static void Debug(string message, string extra = "")
        {
            Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss} {message} {extra}");
        }
    }

    /// <summary>
    /// The texts of the user interface.
    /// </summary>
    public class CT : BaseConfig<CT>
    {
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
        public string Interval { get; set; } = "Intervals";
        public string GetList { get; set; } = "Get list";
        public string NextPage { get; set; } = "Next page";
        public string GetDetail { get; set; } = "Get detail";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs (separated by ;)";
        public string ResetDefault { get; set; } = "Reset default";
        public string PhoneInitial { get; set; } = "Phone initials, separated by ;";
        public string Clear { get; set; } = "Clear results";
        public string IntervalNotNumber { get; set; } = "Enter each interval as a whole number of seconds.";
    }
}
