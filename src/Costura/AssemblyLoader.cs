/*
 * Resolves assembly load requests for the current application domain. It first reuses an already
 * loaded assembly with the same simple name and culture, then falls back to loading one from this
 * assembly's embedded resources. Attach subscribes ResolveAssembly to AssemblyResolve once, and
 * the static constructor fills the name-to-resource map before any member is used. Resources
 * ending in ".compressed" are inflated in memory, and a symbol resource with the same key is
 * loaded alongside when present. Names that find no resource are recorded in a lock-guarded cache,
 * so repeat requests return null at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;

namespace Costura
{
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Guards nullCache, since AssemblyResolve can be raised on several threads at once.
        /// </summary>
        private static object nullCacheLock = new object();
        /// <summary>
        /// Keyed by the full requested name (e.Name); only key presence is read, never the bool.
        /// </summary>
        private static Dictionary<string, bool> nullCache = new Dictionary<string, bool>();

        /// <summary>
        /// Maps a lower-case short name, optionally prefixed by a culture name and a dot, to a
        /// manifest resource name.
        /// </summary>
        private static Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        private static Dictionary<string, string> symbolNames = new Dictionary<string, string>();

        /// <summary>
        /// A null culture maps to "", as does the invariant culture's Name, so the two compare
        /// equal.
        /// </summary>
        private static string CultureToString(CultureInfo culture)
        {
            if (culture == null)
            {
                return "";
            }

            return culture.Name;
        }

        /// <summary>
        /// Compares only simple name and culture, ignoring version and public key, and returns the
        /// first match in GetAssemblies order, or null.
        /// </summary>
        private static Assembly ReadExistingAssembly(AssemblyName name)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var assemblyName = assembly.GetName();

                if (String.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase) &&
                    String.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return assembly;
                }
            }

            return null;
        }

        private static void CopyTo(Stream source, Stream destination)
        {
            // Copies in 81920-byte chunks until Read returns 0 at end of stream.
            var buffer = new byte[81920];
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        private static Stream LoadStream(string fullName)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();
            // Compressed resources are inflated into a MemoryStream rewound to 0, giving
            // ReadStream a seekable stream with a known Length.
            if (fullName.EndsWith(".compressed"))
            {
                using (var input = executingAssembly.GetManifestResourceStream(fullName))
                using (var decompressStream = new DeflateStream(input, CompressionMode.Decompress))
                {
                    var memStream = new MemoryStream();
                    CopyTo(decompressStream, memStream);
                    memStream.Position = 0;
                    return memStream;
                }
            }

            return executingAssembly.GetManifestResourceStream(fullName);
        }

        private static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;
            // Returns null when the key is absent from the map.
            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }
            return null;
        }

        private static byte[] ReadStream(Stream stream)
        {
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        private static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            // Example: "Newtonsoft.Json" with no culture gives key "newtonsoft.json"; with culture
            // "de" it becomes "de.newtonsoft.json".
            var assemblyShortName = requestedAssemblyName.Name.ToLowerInvariant();

            if (requestedAssemblyName.CultureInfo != null && !String.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                assemblyShortName = requestedAssemblyName.CultureInfo.Name + "." + assemblyShortName;
            }

            byte[] assemblyData;
            using (var stream = LoadStream(assemblyNames, assemblyShortName))
            {
                if (stream == null)
                {
                    return null;
                }
                assemblyData = ReadStream(stream);
            }

            // Symbols are optional; when found under the same key, both images are loaded
            // together.
            using (var stream = LoadStream(symbolNames, assemblyShortName))
            {
                if (stream != null)
                {
                    var symbolsData = ReadStream(stream);
                    return Assembly.Load(assemblyData, symbolsData);
                }
            }

            return Assembly.Load(assemblyData);
        }

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            // Order matters: the failure cache is checked first, then loaded assemblies, then
            // embedded resources.
            lock (nullCacheLock)
            {
                if (nullCache.ContainsKey(e.Name))
                {
                    return null;
                }
            }

            var name = new AssemblyName(e.Name);

            var existingAssembly = ReadExistingAssembly(name);
            if (existingAssembly != null)
            {
                return existingAssembly;
            }

            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, name);
            if (assembly == null)
            {
                lock (nullCacheLock)
                {
                    nullCache[e.Name] = true;
                }

                // For a retargetable reference, retry through the normal loader with the parsed
                // name; otherwise null is returned.
                if ((name.Flags & AssemblyNameFlags.Retargetable) != 0)
                {
                    return Assembly.Load(name);
                }
            }

            return assembly;
        }

        /// <summary>
        /// Runs before any static member is used, so the map is filled before the first resolve
        /// request.
        /// </summary>
        static AssemblyLoader()
        {
            assemblyNames.Add("costura", "costura.costura.dll.compressed");
            assemblyNames.Add("gdl90sharp", "costura.gdl90sharp.dll.compressed");
            assemblyNames.Add("ipaddresscontrollib", "costura.ipaddresscontrollib.dll.compressed");
            assemblyNames.Add("newtonsoft.json", "costura.newtonsoft.json.dll.compressed");
        }

        private static int isAttached;

        public static void Attach()
        {
            // Exchange returns the previous value, so only the first caller sees 0 and subscribes
            // the handler.
            if (Interlocked.Exchange(ref isAttached, 1) == 1)
            {
                return;
            }

            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }
    }
}
