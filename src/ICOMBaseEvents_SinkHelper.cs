/*
 * Forwards the base-event COM callback to the one delegate the provider stored, and holds the
 * Advise cookie that remove later passes to Unadvise; with no delegate set, the callback is
 * ignored.
 */
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICOMBaseEvents_SinkHelper : ICOMBaseEvents
    {
        public ICOMBaseEvents_onBaseEventReceivedEventHandler m_onBaseEventReceivedDelegate;

        public int m_dwCookie;

        public void onBaseEventReceived(COMBaseEventArgs args)
        {
            if (this.m_onBaseEventReceivedDelegate != null)
            {
                this.m_onBaseEventReceivedDelegate(args);
                return;
            }
        }

        internal ICOMBaseEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onBaseEventReceivedDelegate = null;
        }
    }
}
