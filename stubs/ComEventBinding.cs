// Stand-in for the runtime's COM event binding. On Windows the first `comObject.X += handler`
// creates the provider that the _Event interface's ComEventInterface attribute names, with the
// COM object as its connection point container; .NET on Linux has no COM runtime to do that.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Interop.Norsafen.Stubs
{
    public static class ComEventBinding
    {
        public static T Bind<T>(object comObject) where T : class
        {
            ComEventInterfaceAttribute binding = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (T)Activator.CreateInstance(binding.EventProvider, comObject);
        }
    }
}
