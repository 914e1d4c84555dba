using System.IO;

namespace App.Tuples
{
    /// <summary>
    /// The components catalog, as JSON text, from the Components.json resource inside the dll.
    /// </summary>
    internal static class ComponentCatalog
    {
        /// <summary>
        /// The name must match the embedded resource name exactly. When it is absent,
        /// GetManifestResourceStream returns null and the StreamReader constructor throws.
        /// </summary>
        internal static string Read()
        {
            using (var reader = new StreamReader(typeof(ComponentCatalog).Assembly.GetManifestResourceStream("Components.json")))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
