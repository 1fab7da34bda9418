// Stand-in for the program's hidden strings: SERT hands its text back as given, undecoded.
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
