/*
 * Resolves a fixed set of dependency assemblies by loading them from the directory that holds the
 * executing assembly; its signature fits AppDomain.AssemblyResolve. Matching is a substring test
 * on the requested full name, so any requested version or culture is answered with the file on
 * disk. An unmatched name returns null so resolution fails as usual.
 */
using System;
using System.IO;
using System.Reflection;

namespace EvraNix
{
    public static class EvraNixResolveEventHandler
    {
        public static Assembly ResolveEventHandler(object sender, ResolveEventArgs args)
        {
            if (args.Name.Contains("System.Memory"))
            {
                // Location is the assembly's file path, and the folder is joined with a backslash.
                // LoadFrom throws if the DLL is not in that folder.
                return Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\System.Memory.dll");
            }
            if (args.Name.Contains("System.Diagnostics.DiagnosticSource"))
            {
                return Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\System.Diagnostics.DiagnosticSource.dll");
            }
            
            if (args.Name.Contains("System.Runtime.CompilerServices.Unsafe"))
            {
                return Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\System.Runtime.CompilerServices.Unsafe.dll");
            }
            if (args.Name.Contains("Newtonsoft.Json"))
            {
                return Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Newtonsoft.Json.dll");
            }

            if (args.Name.Contains("System.Text.Encodings.Web"))
            {
                return Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\System.Text.Encodings.Web.dll");
            }

            if (args.Name.Contains("log4net"))
            {
                return Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\log4net.dll");
            }

            return null;
        }
    }
}
