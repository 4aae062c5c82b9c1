/*
 * Loads dependency assemblies that are embedded in this executable as resources. Attach hooks
 * AppDomain.AssemblyResolve once. ResolveAssembly then returns null for names already known to be
 * missing, reuses a loaded assembly with the same name and culture, or inflates the matching
 * "*.compressed" resource and loads it from bytes. Names it can't find are cached, and the lock
 * around that cache is needed because resolve events can arrive on several threads. Attach must
 * run before any code touches a type from an embedded-only assembly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;

using System.Diagnostics.CodeAnalysis;

namespace Costura
{
    [ExcludeFromCodeCoverage()]
    internal static class AssemblyLoader
    {
        /// <summary>
        /// nullCache holds full requested names that could not be found, so repeat requests skip
        /// the resource lookup. Dictionary isn't thread-safe, hence nullCacheLock.
        /// </summary>
        static object nullCacheLock = new object();
        static Dictionary<string, bool> nullCache = new Dictionary<string, bool>();
        /// <summary>
        /// Keys are lowercase simple names, prefixed with the culture for satellite assemblies.
        /// Values are manifest resource names. Nothing is added to symbolNames here, so assemblies
        /// load without symbols.
        /// </summary>
        static Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        static Dictionary<string, string> symbolNames = new Dictionary<string, string>();

        static AssemblyLoader()
        {
            assemblyNames.Add("applicationupdater", "costura.applicationupdater.dll.compressed");
            assemblyNames.Add("barcode", "costura.barcode.dll.compressed");
            assemblyNames.Add("costura", "costura.costura.dll.compressed");
            assemblyNames.Add("mysql.data", "costura.mysql.data.dll.compressed");
            assemblyNames.Add("newtonsoft.json", "costura.newtonsoft.json.dll.compressed");
            assemblyNames.Add("system.net.http.formatting", "costura.system.net.http.formatting.dll.compressed");
        }

        /// <summary>
        /// A null culture and the invariant culture both map to "", so they compare as equal.
        /// </summary>
        static string CultureToString(CultureInfo culture)
        {
            if (culture == null)
            {
                return "";
            }
            
            return culture.Name;
        }

        /// <summary>
        /// Matching ignores version and public key, so any loaded assembly with the same simple
        /// name and culture is returned.
        /// </summary>
        static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies();

            foreach (var assembly in loadedAssemblies)
            {
                var assemblyName = assembly.GetName();
                
                if (string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return assembly;
                }
            }

            return null;
        }

        static void CopyTo(Stream source, Stream destination)
        {
            byte[] buffer = new byte[81920];
            int read;

            // Copies until Read returns 0, which marks the end of the source.
            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        static Stream LoadStream(string fullName)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();

            // Compressed resources are inflated fully into memory and rewound to position 0. That
            // lets the resource and Deflate streams be disposed while the caller still reads from
            // the start.
            if (fullName.EndsWith(".compressed"))
            {
                using (var stream = executingAssembly.GetManifestResourceStream(fullName))
                using (var compressStream = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    var memStream = new MemoryStream();
                    CopyTo(compressStream, memStream);
                    memStream.Position = 0;

                    return memStream;
                }
            }
            
            return executingAssembly.GetManifestResourceStream(fullName);
        }

        /// <summary>
        /// Returns null when the name has no entry in the map, which callers treat as "not
        /// embedded".
        /// </summary>
        static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;

            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }

            return null;
        }

        /// <summary>
        /// The buffer is sized from stream.Length, so the stream must report its length.
        /// </summary>
        static byte[] ReadStream(Stream stream)
        {
            var buf = new byte[stream.Length];
            stream.Read(buf, 0, buf.Length);

            return buf;
        }

        static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            // For example, "Newtonsoft.Json, Version=..., Culture=neutral" becomes
            // "newtonsoft.json", which maps to "costura.newtonsoft.json.dll.compressed". A culture
            // such as "fr" would give "fr.newtonsoft.json", which has no entry, so null is
            // returned.
            var assemblyName = requestedAssemblyName.Name.ToLowerInvariant();

            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                assemblyName = requestedAssemblyName.CultureInfo.Name + "." + assemblyName;
            }

            byte[] assemblyData;

            using (var stream = LoadStream(assemblyNames, assemblyName))
            {
                if (stream == null)
                {
                    return null;
                }

                assemblyData = ReadStream(stream);
            }

            using (var stream = LoadStream(symbolNames, assemblyName))
            {
                if (stream != null)
                {
                    var symbolData = ReadStream(stream);
                    return Assembly.Load(assemblyData, symbolData);
                }
            }

            return Assembly.Load(assemblyData);
        }

        /// <summary>
        /// Resolution order: the missing-name cache, then loaded assemblies, then embedded
        /// resources. When all of these fail and the name isn't retargetable, null is returned and
        /// the runtime reports the load failure.
        /// </summary>
        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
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

                if ((name.Flags & AssemblyNameFlags.Retargetable) != 0)
                {
                    // Distinguish compat-assemblies from real reference-assemblies and allow version-mismatches only for the former
                    assembly = Assembly.Load(name);
                }
            }

            return assembly;
        }

        static int isAttached;

        public static void Attach()
        {
            // The exchange atomically sets the flag and returns its old value, so only the first
            // call subscribes. That keeps the handler from being added twice.
            if (Interlocked.Exchange(ref isAttached, 1) == 1)
            {
                return;
            }
            
            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }
    }
}
