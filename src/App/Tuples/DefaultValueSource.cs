using System.IO;

namespace App.Tuples
{
    /// <summary>
    /// The components catalog, as JSON text, from the Components.json resource inside the dll.
    /// </summary>
    internal static class DefaultValueSource
    {
        internal static string bci()
        {
            using (var reader = new StreamReader(typeof(DefaultValueSource).Assembly.GetManifestResourceStream("Components.json")))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
