/*
 * Forwards the presence-changed COM callback to the delegate the provider set, or ignores it if
 * none is set; the cookie field keeps the Advise value that remove passes to Unadvise.
 */
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICOMMobilePresenceEvents_SinkHelper : ICOMMobilePresenceEvents
    {
        public ICOMMobilePresenceEvents_onPresenceChangedEventHandler m_onPresenceChangedDelegate;

        public int m_dwCookie;

        public void onPresenceChanged(COMMobilePresenceEventArgs args)
        {
            if (this.m_onPresenceChangedDelegate != null)
            {
                this.m_onPresenceChangedDelegate(args);
                return;
            }
        }

        internal ICOMMobilePresenceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onPresenceChangedDelegate = null;
        }
    }
}
