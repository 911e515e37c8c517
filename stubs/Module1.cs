// Stand-in for the code's hidden-string decoder: it decodes nothing and returns the string it is given.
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
