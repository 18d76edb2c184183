using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ElreVan.Utilities
{
    /// <summary>
    /// Writes the entry to and exit from the calling method to System.Diagnostics.Trace.
    /// </summary>
    public static class Tracer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogEntrace()
        {
            Trace.WriteLine("Enter " + CallerName());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogExit()
        {
            Trace.WriteLine("Exit " + CallerName());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogExit(string returnValue)
        {
            Trace.WriteLine("Exit " + CallerName() + " returning \"" + returnValue + "\"");
        }

        /// <summary>
        /// Frame 0 is this method, frame 1 the Log method, frame 2 the method being traced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string CallerName()
        {
            MethodBase method = new StackFrame(2).GetMethod();
            return method == null ? string.Empty : method.DeclaringType.FullName + "." + method.Name;
        }
    }
}
