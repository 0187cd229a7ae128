// Stand-in for the step of the COM runtime, which .NET on Linux lacks, that joins a COM object's
// events to the library: it reads the event interface's ComEventInterface attribute and creates
// the provider over the object, whose add_ and remove_ members the caller then uses.
namespace DTCFramework.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComRuntime
    {
        public static T Join<T>(object comObject)
        {
            var joined = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (T)Activator.CreateInstance(joined.EventProvider, comObject);
        }
    }
}
