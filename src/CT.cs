/*
 * English caption texts, one string property each, reached through the shared CT.Current instance;
 * the form tests compare tab, button and label texts against it.
 */
using Sunny.UI;

namespace Obsalin
{
    // The captions of the forms, in English.
    public class CT : BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string ResetDefault { get; set; } = "Reset default";
        /// <summary>
        /// The phone-initials info label only ends with this text, as the opening test checks, so
        /// the label may put more before it.
        /// </summary>
        public string PhoneInitial { get; set; } = "Save only phones that start with one of these initials, one a line.";
    }
}
