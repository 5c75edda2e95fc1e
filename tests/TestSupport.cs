using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Interop.Norsafen.Stubs;
using Xunit;

namespace Interop.Norsafen.Tests
{
    /// <summary>
    /// Event data for the interfaces that declare no members.
    /// </summary>
    internal sealed class MemberlessEventArgs : COMStateDeviceEventArgs, COMCallRequestEventArgs, COMDeviceEventArgs,
        COMBatteryLevelEventArgs, COMHeadsetStateEventArgs, COMDeviceListenerEventArgs, COMBaseEventArgs,
        COMAALAcousticIncidentReportEventArgs, COMAALTWAReportEventArgs, COMConversationDynamicsReportEventArgs,
        COMMobilePresenceEventArgs
    {
    }

    /// <summary>
    /// Event data for the interfaces with members, none of which a handler here calls; ToString
    /// answers so that an assertion can print the instance.
    /// </summary>
    public class EventArgsProxy : DispatchProxy
    {
        protected override object Invoke(MethodInfo targetMethod, object[] args) => targetMethod.DeclaringType.Name;
    }

    /// <summary>
    /// Logs every call that a test's handlers receive, by event name and arguments.
    /// </summary>
    internal sealed class Recorder
    {
        private readonly List<(string Event, object[] Args)> calls = new List<(string, object[])>();

        public void Got(string eventName, params object[] args) => calls.Add((eventName, args));

        /// <summary>
        /// Raises every method of the source interface through the hub, each with new arguments,
        /// and asserts that exactly the handler of that event got exactly those arguments, once.
        /// </summary>
        public void RaiseEach(StubHub hub, Type source)
        {
            foreach (MethodInfo method in source.GetMethods())
            {
                object[] args = method.GetParameters().Select(p => NewArgument(p.ParameterType)).ToArray();
                calls.Clear();
                hub.Raise(source, method.Name, args);
                (string Event, object[] Args) call = Assert.Single(calls);
                Assert.Equal(method.Name, call.Event);
                Assert.Equal(args.Length, call.Args.Length);
                for (int i = 0; i < args.Length; i++)
                {
                    Assert.Same(args[i], call.Args[i]);
                }
            }
        }

        /// <summary>
        /// Removing the last handler unadvises its sink and then calls Marshal.ReleaseComObject on
        /// the connection point. On Windows the connection point is a COM object and is released;
        /// on Linux, which has no COM, that call throws PlatformNotSupportedException.
        /// </summary>
        public static void RemoveLast(StubHub hub, Type source, Action removeLastHandler)
        {
            Assert.Equal(1, hub.Advised(source));
            Assert.Throws<PlatformNotSupportedException>(removeLastHandler);
            Assert.Equal(0, hub.Advised(source));
        }

        private static object NewArgument(Type type)
        {
            if (type == typeof(object) || type.IsByRef)
            {
                return new object();
            }
            MemberlessEventArgs memberless = new MemberlessEventArgs();
            return type.IsInstanceOfType(memberless) ? memberless : DispatchProxy.Create(type, typeof(EventArgsProxy));
        }
    }
}
