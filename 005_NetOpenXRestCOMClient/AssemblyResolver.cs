/*
 * Serves referenced assemblies that are embedded as manifest resources. LoadAssemblyResolver hooks
 * the current AppDomain's AssemblyResolve event. Each failed load is then answered by finding a
 * resource whose name ends with the requested simple name plus ".dll" and loading its bytes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using NetOpenX.Rest.COMClient.BLL;

namespace NetOpenX.Rest.COMClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("C6573453-F236-4023-AB1B-151E3BF5461F")]
    [ProgId("NetOpenX.Rest.COMClient.BLL.AssemblyResolver")]
    [ComVisible(true)]
    public static class AssemblyResolver
    {
        public static void LoadAssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        [ComVisible(true)]
        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Only the simple name is kept, so a request for "Foo, Culture=neutral" looks for a
            // resource ending in "Foo.dll".
            string resourceName = new AssemblyName(args.Name).Name + ".dll";
            string resource = System.Array.Find(typeof(ComManager).Assembly.GetManifestResourceNames(), element => element.EndsWith(resourceName));
            if (resource == null)
            {
                // Returning null leaves the load unresolved by this handler.
                return null;
            }

            using (Stream input = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                var buffer = new Byte[input.Length];
                input.Read(buffer, 0, buffer.Length);
                return System.Reflection.Assembly.Load(buffer);
            }
        }
    }
}
