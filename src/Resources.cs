/*
 * The JSON settings the library embeds: themesettings.json and icons.json.
 */
namespace Gallelin
{
    internal static class Resources
    {
        public static byte[] themesettings => Read("themesettings.json");

        public static byte[] icons => Read("icons.json");

        /// <summary>
        /// Copies the whole embedded resource named Gallelin. plus the file name into a new array,
        /// and each get of themesettings or icons calls this again.
        /// </summary>
        private static byte[] Read(string name)
        {
            using var stream = typeof(Resources).Assembly.GetManifestResourceStream("Gallelin." + name)!;
            using var memory = new MemoryStream();
            stream.CopyTo(memory);
            return memory.ToArray();
        }
    }
}
