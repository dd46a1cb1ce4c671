namespace Brewing
{
    using System.Linq;

    public static class StringExtensions
    {
        /// <summary>
        /// Drops the escape and other control characters (e.g. the NUL padding of a fixed-length
        /// field), so "A\0\0" becomes "A".
        /// </summary>
        public static string RemoveEscape(this string s)
        {
            return new string(s.Where(c => !char.IsControl(c)).ToArray());
        }
    }
}
