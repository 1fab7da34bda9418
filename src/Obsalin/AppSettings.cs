namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat
        {
            get; set;
        }

        public string FilterPhoneInitial
        {
            get; set;
        }

        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Sembunyikan user yang tidak telepon
        /// </summary>
        public bool IsSaveOnlyHasPhone
        {
            get; set;
        }

        /// <summary>
        /// Interval minimal di link listing
        /// </summary>
        public int IntervalListMin
        {
            get; set;
        }

        /// <summary>
        /// Interval maksimal di link listing
        /// </summary>
        public int IntervalListMax
        {
            get; set;
        }

        /// <summary>
        /// Interval minimal di next page listing
        /// </summary>
        public int IntervalNextPageMin
        {
            get; set;
        }

        /// <summary>
        /// Interval maksimal di next page di listing
        /// </summary>
        public int IntervalNextPageMax
        {
            get; set;
        }

        /// <summary>
        /// Interval minimal di link detail
        /// </summary>
        public int IntervalDetailMin
        {
            get; set;
        }

        /// <summary>
        /// Interval maksimal di link detail
        /// </summary>
        public int IntervalDetailMax
        {
            get; set;
        }

        public string FilterUrls
        {
            get; set;
        }

        public AppSettings()
        {
            this.Username = "";
            this.Password = "";
            this.PhoneFormat = "+52 ";
            this.FilterPhoneInitial = "";
            this.IsSaveOnlyHasPhone = false;
            this.IntervalListMin = 1;
            this.IntervalListMax = 5;
            this.IntervalNextPageMin = 1;
            this.IntervalNextPageMax = 5;
            this.IntervalDetailMin = 1;
            this.IntervalDetailMax = 5;
            this.FilterUrls = "";
        }
    }
}
