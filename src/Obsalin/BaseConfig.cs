namespace Obsalin
{
    public class BaseConfig<T> where T : class, new()
    {
        private static T current;

        /// <summary>
        /// The one T, made on first use.
        /// </summary>
        public static T Current
        {
            get { return current ?? (current = new T()); }
        }
    }
}
