using System.Resources;

namespace ResourceHelper
{
    /// <summary>
    /// Reads the string table Strings.restext that is embedded in this assembly.
    /// </summary>
    public static class Helper
    {
        private static readonly ResourceManager strings = new ResourceManager("ResourceHelper.Strings", typeof(Helper).Assembly);

        public static string GetString(string id)
        {
            return strings.GetString(id);
        }
    }
}
