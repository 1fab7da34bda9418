/*
 * Holds a showroom address as eight independent string properties, each reading and writing its
 * own private field with no checks or conversion. Nothing links the values, so a caller may set
 * any subset in any order, and unset parts stay null.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxShowroomAddress
    {
        /// <summary>
        /// DebuggerBrowsableState.Never hides each backing field from debugger variable windows, so
        /// only the matching property shows there and no value appears twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pincode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _locality;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _city;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _state;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _latitude;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _longitude;
        /// <summary>
        /// Only this property name starts with a capital letter; the others are lowercase, and any
        /// code that looks members up by name must use them exactly as written.
        /// </summary>
        public string Pincode
        {
            get
            {
                return _pincode;
            }
            set
            {
                _pincode = value;
            }
        }
        public string addressLine1
        {
            get
            {
                return _addressLine1;
            }
            set
            {
                _addressLine1 = value;
            }
        }
        public string addressLine2
        {
            get
            {
                return _addressLine2;
            }
            set
            {
                _addressLine2 = value;
            }
        }
        public string locality
        {
            get
            {
                return _locality;
            }
            set
            {
                _locality = value;
            }
        }
        public string city
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }
        public string state
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        /// <summary>
        /// Latitude and longitude are kept as text and never parsed, so a value such as "12.97" is
        /// stored as given and a non-numeric one is not rejected.
        /// </summary>
        public string latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                _latitude = value;
            }
        }
        public string longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                _longitude = value;
            }
        }
        /// <summary>
        /// The empty constructor sets nothing, so every field starts as null until its setter runs.
        /// </summary>
        public OlxShowroomAddress()
        {
        }
    }
}
