/*
 * Receives calls from the COM source of _IEdxTaskEvents2 and forwards OnStopped and OnFailed to
 * the delegates the event provider stored, doing nothing when a delegate is null. Each instance
 * carries the cookie from its own Advise call.
 */
using System.Runtime.InteropServices;
namespace LORDEREL
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IEdxTaskEvents2_SinkHelper :  _IEdxTaskEvents2
    {
        // delegates
        public _IEdxTaskEvents2_OnStoppedEventHandler m_OnStoppedDelegate;
        public _IEdxTaskEvents2_OnFailedEventHandler m_OnFailedDelegate;

        // Cookie
        public int m_dwCookie;

        public void OnStopped()
        {
            if (m_OnStoppedDelegate != null)
                m_OnStoppedDelegate();
        }

        /// <summary>
        /// error and Description are forwarded unchanged.
        /// </summary>
        public void OnFailed(int error, string Description)
        {
            if (m_OnFailedDelegate != null)
                m_OnFailedDelegate(error, Description);
        }

        internal _IEdxTaskEvents2_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnStoppedDelegate = null;
            m_OnFailedDelegate = null;
        }
    }
}
