/*
 * Holds the connection cookie that the event provider passes to Unadvise; it starts at zero.
 */
namespace QWPCQNGLib {
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IPCQNGEvents_SinkHelper : _IPCQNGEvents {
        
        public int m_dwCookie;

        internal _IPCQNGEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
