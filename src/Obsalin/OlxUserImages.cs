using Obsalin;
using System.Diagnostics;

namespace Obsalin
{
    /// <summary>
    /// Plain data holder with no validation; unset strings stay null and unset numbers stay 0.
    /// </summary>
    public class OlxUserImages
    {
        /// <summary>
        /// Hidden from the debugger so only the properties appear.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qw;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int qx;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long qy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qz;
        public string external_id
        {
            get
            {
                return qw;
            }
            set
            {
                qw = value;
            }
        }
        public int height
        {
            get
            {
                return qx;
            }
            set
            {
                qx = value;
            }
        }
        /// <summary>
        /// id is a long, so values past the int range still fit.
        /// </summary>
        public long id
        {
            get
            {
                return qy;
            }
            set
            {
                qy = value;
            }
        }
        public string url
        {
            get
            {
                return qz;
            }
            set
            {
                qz = value;
            }
        }
        public OlxUserImages()
        {
        }
    }
}
