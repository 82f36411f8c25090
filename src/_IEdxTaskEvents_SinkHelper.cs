/*
 * Receives _IEdxTaskEvents calls from the COM source and forwards OnStateChanged and OnError to
 * the delegates the provider set, ignoring any call whose delegate is null. Its cookie identifies
 * the matching Advise for Unadvise.
 */
using System.Runtime.InteropServices;
namespace LORDEREL
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IEdxTaskEvents_SinkHelper :  _IEdxTaskEvents
    {
        // delegates
        public _IEdxTaskEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        public _IEdxTaskEvents_OnErrorEventHandler m_OnErrorDelegate;

        // Cookie
        public int m_dwCookie;

        public void OnStateChanged(TaskState state)
        {
            // state is passed through unchanged.
            if (m_OnStateChangedDelegate != null)
                m_OnStateChangedDelegate(state);
        }

        public void OnError()
        {
            if (m_OnErrorDelegate != null)
                m_OnErrorDelegate();
        }

        internal _IEdxTaskEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnStateChangedDelegate = null;
            m_OnErrorDelegate = null;
        }
    }
}
