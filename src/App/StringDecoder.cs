// Stand-in for the program's string decoder, which is not part of these sources.
// It decodes nothing: every string is returned unchanged.
namespace App
{
    public static class StringDecoder
    {
        public static string DecodeString(string value)
        {
            return value;
        }
    }
}
