/*
 * Connects managed event handlers to the COM object's events through its connection point. The
 * constructor only stores the object as a connection point container. Init looks up the connection
 * point for the event interface and starts an empty list of sink helpers. Dispose and Finalize
 * share one teardown that unadvises each helper's cookie and then releases the connection point.
 */
namespace QWPCQNGLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _IPCQNGEvents_EventProvider : _IPCQNGEvents_Event, IDisposable {
        
        /// <summary>
        /// Set by the constructor; the cast there throws InvalidCastException if the object is not
        /// a connection point container.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;
        
        private UCOMIConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            UCOMIConnectionPoint connectionPoint;
            
            byte[] eventInterfaceGuidBytes = new byte[16];
            eventInterfaceGuidBytes[0] = ((byte)(170));
            eventInterfaceGuidBytes[1] = ((byte)(61));
            eventInterfaceGuidBytes[2] = ((byte)(92));
            eventInterfaceGuidBytes[3] = ((byte)(105));
            eventInterfaceGuidBytes[4] = ((byte)(222));
            eventInterfaceGuidBytes[5] = ((byte)(74));
            eventInterfaceGuidBytes[6] = ((byte)(167));
            eventInterfaceGuidBytes[7] = ((byte)(74));
            eventInterfaceGuidBytes[8] = ((byte)(144));
            eventInterfaceGuidBytes[9] = ((byte)(170));
            eventInterfaceGuidBytes[10] = ((byte)(83));
            eventInterfaceGuidBytes[11] = ((byte)(82));
            eventInterfaceGuidBytes[12] = ((byte)(30));
            eventInterfaceGuidBytes[13] = ((byte)(109));
            eventInterfaceGuidBytes[14] = ((byte)(244));
            eventInterfaceGuidBytes[15] = ((byte)(46));
            // The Guid(byte[]) constructor needs exactly 16 bytes and reads the first three fields
            // in little-endian order.
            Guid eventInterfaceGuid = new Guid(eventInterfaceGuidBytes);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IPCQNGEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            Finalize();
            // Stops the runtime from running a finalizer for this object after the explicit
            // teardown.
            GC.SuppressFinalize(this);
        }

        public void Finalize() {
            lock (this) {
                // Stays null until Init runs, so teardown before Init does nothing.
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IPCQNGEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released only after every cookie is unadvised, because each Unadvise call
                    // goes through this connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
        }
    }
}
