namespace QWPCQNGLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _IPCQNGEvents_EventProvider : _IPCQNGEvents_Event, IDisposable {
        
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;
        
        private UCOMIConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            UCOMIConnectionPoint tmp;
            tmp = null;
            Guid __tmp;
            
            // The byte array builds the event interface GUID that FindConnectionPoint looks up.
            byte[] __tmp_bytes = new byte[16];
            __tmp_bytes[0] = ((byte)(170));
            __tmp_bytes[1] = ((byte)(61));
            __tmp_bytes[2] = ((byte)(92));
            __tmp_bytes[3] = ((byte)(105));
            __tmp_bytes[4] = ((byte)(222));
            __tmp_bytes[5] = ((byte)(74));
            __tmp_bytes[6] = ((byte)(167));
            __tmp_bytes[7] = ((byte)(74));
            __tmp_bytes[8] = ((byte)(144));
            __tmp_bytes[9] = ((byte)(170));
            __tmp_bytes[10] = ((byte)(83));
            __tmp_bytes[11] = ((byte)(82));
            __tmp_bytes[12] = ((byte)(30));
            __tmp_bytes[13] = ((byte)(109));
            __tmp_bytes[14] = ((byte)(244));
            __tmp_bytes[15] = ((byte)(46));
            __tmp = new Guid(__tmp_bytes);
            // Init needs the container set by the constructor; if the lookup fails, no connection
            // point is stored.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref __tmp, out tmp);
            this.m_ConnectionPoint = ((UCOMIConnectionPoint)(tmp));
            // The sink list is created only here, so nothing can subscribe before Init has run.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _IPCQNGEvents_EventProvider(object container) {
            // The cast throws if the object is not a connection point container.
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Finalize does the cleanup; suppressing it afterwards keeps it from running a second
            // time.
            Finalize();
            GC.SuppressFinalize(this);
        }

        public void Finalize() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IPCQNGEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
        }
    }
}
