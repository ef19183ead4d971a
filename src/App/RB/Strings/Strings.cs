using System.Resources;

namespace RB.Strings
{
    /// <summary>The note screen's messages and rules, read from Strings.resx.</summary>
    public static class Strings
    {
        private static readonly ResourceManager resources = new ResourceManager(typeof(Strings));

        public static string GetString(string key)
        {
            return resources.GetString(key);
        }
    }
}
