/*
 * Holds the app's user-editable options: login credentials, phone formatting and filtering text,
 * URL filters, a flag for keeping only entries that have a phone, and min/max pairs for three
 * kinds of interval. The constructor gives every property a default, so a new instance never
 * starts with null credentials.
 */
namespace Obsalin
{
    /// <summary>
    /// AppSettings data model class.
    /// </summary>
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsSaveOnlyHasPhone { get; set; }
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }
        public string FilterUrls { get; set; }

        /// <summary>
        /// Credentials start as empty strings. The string defaults come from Module1.SERT calls.
        /// The flag and each interval value are picked by comparing constant integers, so every new
        /// instance gets the same values.
        /// </summary>
        public AppSettings()
        {
            Username = "";
            Password = "";
            PhoneFormat = global::Module1.SERT("", 700176741);
            FilterPhoneInitial = global::Module1.SERT("簖", 1316060207);
            IsSaveOnlyHasPhone = (562649760 ^ 1145352242) != 1707993746;
            IntervalListMin = (1595224908 ^ 380930227) == 1235336191 ? 1 : -3;
            IntervalListMax = (426530372 ^ 1954705118) == 1844328602 ? 5 : 1;
            IntervalNextPageMin = (1088802210 ^ 812817091) == 1888966497 ? 1 : -3;
            IntervalNextPageMax = (1052323042 ^ 567308756) == 526998838 ? 5 : 1;
            IntervalDetailMin = (1885131652 ^ 1886191955) == 3265239 ? 1 : -3;
            IntervalDetailMax = (529400078 ^ 677902157) == 938079811 ? 5 : 1;
            FilterUrls = global::Module1.SERT("", 749621665);
        }
    }
}
