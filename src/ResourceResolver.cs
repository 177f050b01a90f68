/*
 * Lets an assembly carried as a manifest resource of this assembly be loaded, and lets resources
 * requested from it be found. The static constructor registers both AppDomain handlers and then
 * loads the embedded assembly by its derived name, a load that ResolveAssembly answers. Initialize
 * does nothing itself; calling it only forces that constructor to run.
 */
using System;
using System.IO;
using System.Reflection;

namespace DallaRex.PowerShell
{
    internal sealed class ResourceResolver
    {
        private static readonly Assembly EmbeddedAssembly;

        static ResourceResolver()
        {
            // The handlers must be registered before the Assembly.Load below, which depends on
            // ResolveAssembly answering the derived name. If this constructor throws, the type
            // becomes unusable and later accesses throw TypeInitializationException.
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(ResourceResolver.ResolveResource);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResourceResolver.ResolveAssembly);
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string name = GetEmbeddedAssemblyName(executingAssembly);
            EmbeddedAssembly = Assembly.Load(name);
        }

        /// <summary>
        /// Calling any static member runs the static constructor first, once per AppDomain, so
        /// later calls have no effect.
        /// </summary>
        internal static void Initialize()
        {
            try
            {
                // No-op method provided to simply ensure the type initializer is called
            }
            catch (Exception error)
            {
                SmartTemplate.ThrowException(error);
                throw;
            }
        }

        static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            Assembly executingAssembly = default;
            string assemblyDescriptor = default;
            Stream stream = default;
            byte[] assemblyData = default;

            try
            {
                executingAssembly = Assembly.GetExecutingAssembly();
                assemblyDescriptor = GetEmbeddedAssemblyName(executingAssembly);
                // Only the name built by GetEmbeddedAssemblyName is answered; returning null lets
                // other resolvers handle every other request.
                if (args.Name == assemblyDescriptor)
                {
                    // The resource with the same name as the descriptor is read through
                    // PageResolver.ReadResource and loaded from memory. Each matching request
                    // therefore loads the bytes again.
                    stream = executingAssembly.GetManifestResourceStream(assemblyDescriptor);
                    assemblyData = PageResolver.ReadResource(97L, stream);
                    return Assembly.Load(assemblyData);
                }

                return null;
            }
            catch (Exception x)
            {
                SmartTemplate.ThrowException(x, sender, args, executingAssembly, assemblyDescriptor, stream, assemblyData);
                throw;
            }
        }

        static string GetEmbeddedAssemblyName(Assembly assembly)
        {
            string input = default;
            int index = default;

            try
            {
                input = assembly.FullName;
                index = input.IndexOf(',');
                // If there is no comma, the whole FullName is used as the simple name.
                if (index >= 0)
                {
                    input = input.Substring(0, index);
                }

                return input + '&';
            }
            catch (Exception x)
            {
                SmartTemplate.ThrowException(x, assembly, input, index);
                throw;
            }
        }

        /// <summary>
        /// Called when a manifest resource cannot be found. It returns the embedded assembly if any
        /// of its resource names contains the requested name, and null otherwise. Because any match
        /// returns the same assembly, the first partial match is enough.
        /// </summary>
        static Assembly ResolveResource(object sender, ResolveEventArgs args)
        {
            string resourceName = default;
            Assembly result = default;
            string[] resourceNames = default;
            int index = default;

            try
            {
                if (EmbeddedAssembly != null)
                {
                    resourceNames = EmbeddedAssembly.GetManifestResourceNames();
                    for (index = 0; index < resourceNames.Length; index++)
                    {
                        resourceName = resourceNames[index];
                        // String.Contains is ordinal and case-sensitive, so a requested name
                        // differing only in case does not match.
                        if (resourceName.Contains(args.Name))
                        {
                            result = EmbeddedAssembly;
                            return result;
                        }
                    }

                    return null;
                }

                // Reached only when EmbeddedAssembly is null, so this returns null as well.
                return EmbeddedAssembly;
            }
            catch (Exception x)
            {
                SmartTemplate.ThrowException(x, sender, args, resourceName, result, resourceNames, index);
                throw;
            }
        }
    }
}
