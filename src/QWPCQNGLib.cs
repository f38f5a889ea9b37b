/*
 * Declares managed views of a COM component so .NET code can create it and call its six
 * operations. PCQNG carries the same GUID as IPCQNG and names PCQNGClass as its coclass, so
 * constructing PCQNG creates a PCQNGClass object. The runtime routes each extern member of
 * PCQNGClass to the COM object. Handlers added through _IPCQNGEvents_Event are passed, by its
 * attribute, to the event provider type.
 */
namespace QWPCQNGLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("59DA5E62-69A4-4505-A9D0-CAEE53C49E07")]
    [ComSourceInterfaces("QWPCQNGLib._IPCQNGEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PCQNGClass : IPCQNG, PCQNG, _IPCQNGEvents_Event {
        
        /// <summary>
        /// Each DispId here matches the one on the same member of IPCQNG, so late-bound calls
        /// through either reach the same operation.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open();
        
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float GetMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void SetMode([In()] float Mode);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Reset();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("C59FF083-E24E-4ACE-A04A-CA51BE626DFE")]
    public interface IPCQNG {
        
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
        
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        float GetMode();
        
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void SetMode([In()] float Mode);
        
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }

    [ComImport]
    [Guid("C59FF083-E24E-4ACE-A04A-CA51BE626DFE")]
    [CoClass(typeof(PCQNGClass))]
    public interface PCQNG : IPCQNG, _IPCQNGEvents_Event {
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("695C3DAA-4ADE-4AA7-90AA-53521E6DF42E")]
    public interface _IPCQNGEvents {
    }

    /// <summary>
    /// Adding or removing handlers through this interface is served by _IPCQNGEvents_EventProvider;
    /// ComVisible false keeps the interface out of COM.
    /// </summary>
    [ComEventInterface(typeof(_IPCQNGEvents), typeof(_IPCQNGEvents_EventProvider))]
    [ComVisible(false)]
    public interface _IPCQNGEvents_Event {
    }
}
