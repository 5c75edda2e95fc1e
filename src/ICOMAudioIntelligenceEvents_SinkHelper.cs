/*
 * Receives the three COM callbacks of the audio intelligence event interface and forwards each one
 * to a .NET delegate. The provider creates one instance per subscribed handler and fills exactly
 * one delegate field plus the cookie, so on any given sink two of the three callbacks do nothing.
 * ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden hides
 * the type from type-library browsers.
 */
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICOMAudioIntelligenceEvents_SinkHelper : ICOMAudioIntelligenceEvents
    {
        public ICOMAudioIntelligenceEvents_onAALAcousticIncidentReportRecievedEventHandler m_onAALAcousticIncidentReportRecievedDelegate;

        public ICOMAudioIntelligenceEvents_onAALTWAReportRecievedEventHandler m_onAALTWAReportRecievedDelegate;

        public ICOMAudioIntelligenceEvents_onConversationDynamicsReportRecievedEventHandler m_onConversationDynamicsReportRecievedDelegate;

        /// <summary>
        /// Advise cookie, set by the provider after connecting; remove passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source; with no delegate stored, the event is dropped silently.
        /// </summary>
        public void onAALAcousticIncidentReportRecieved(COMAALAcousticIncidentReportEventArgs args)
        {
            if (this.m_onAALAcousticIncidentReportRecievedDelegate != null)
            {
                this.m_onAALAcousticIncidentReportRecievedDelegate(args);
                return;
            }
        }

        public void onAALTWAReportRecieved(COMAALTWAReportEventArgs args)
        {
            if (this.m_onAALTWAReportRecievedDelegate != null)
            {
                this.m_onAALTWAReportRecievedDelegate(args);
                return;
            }
        }

        public void onConversationDynamicsReportRecieved(COMConversationDynamicsReportEventArgs args)
        {
            if (this.m_onConversationDynamicsReportRecievedDelegate != null)
            {
                this.m_onConversationDynamicsReportRecievedDelegate(args);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks.
        /// </summary>
        internal ICOMAudioIntelligenceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onAALAcousticIncidentReportRecievedDelegate = null;
            this.m_onAALTWAReportRecievedDelegate = null;
            this.m_onConversationDynamicsReportRecievedDelegate = null;
        }
    }
}
