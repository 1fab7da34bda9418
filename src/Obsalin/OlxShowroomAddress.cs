using Obsalin;
using System.Diagnostics;

namespace Obsalin
{
    /// <summary>
    /// Every field is a string with no validation, so an absent value stays null rather than empty.
    /// </summary>
    public class OlxShowroomAddress
    {
        /// <summary>
        /// Hidden from the debugger so only the properties appear.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ra;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string re;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rf;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rh;
        /// <summary>
        /// Kept as a string so leading zeros survive. If bound by name, the capital P is the key
        /// written.
        /// </summary>
        public string Pincode
        {
            get
            {
                return ra;
            }
            set
            {
                ra = value;
            }
        }
        public string addressLine1
        {
            get
            {
                return rb;
            }
            set
            {
                rb = value;
            }
        }
        public string addressLine2
        {
            get
            {
                return rc;
            }
            set
            {
                rc = value;
            }
        }
        public string locality
        {
            get
            {
                return rd;
            }
            set
            {
                rd = value;
            }
        }
        public string city
        {
            get
            {
                return re;
            }
            set
            {
                re = value;
            }
        }
        public string state
        {
            get
            {
                return rf;
            }
            set
            {
                rf = value;
            }
        }
        /// <summary>
        /// Coordinates are strings, so callers must parse them and no range check applies.
        /// </summary>
        public string latitude
        {
            get
            {
                return rg;
            }
            set
            {
                rg = value;
            }
        }
        public string longitude
        {
            get
            {
                return rh;
            }
            set
            {
                rh = value;
            }
        }
        public OlxShowroomAddress()
        {
        }
    }
}
