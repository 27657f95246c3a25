/*
 * Declares the .NET definitions for a COM control whose one method, SetImage, passes a bool by
 * reference in both directions, and wires up its IDispatch event source. LedRed is tied by its
 * CoClass attribute to LedRedClass, and the empty __LedRed_Event interface links the event
 * interface __LedRed to __LedRed_EventProvider. That provider keeps the object's connection point
 * container, finds the connection point in Init, and on Dispose or Finalize unadvises every stored
 * sink helper by its cookie.
 */
namespace FSLedRed {
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __LedRed_SinkHelper : FSLedRed.__LedRed {
        /// <summary>
        /// Finalize passes this value to Unadvise to end this helper's subscription.
        /// </summary>
        public int m_dwCookie;
        internal __LedRed_SinkHelper() {
            // Starts at zero, and Finalize sends whatever value is stored here to Unadvise.
            m_dwCookie = 0;
        }
    }

    internal sealed partial class __LedRed_EventProvider : FSLedRed.__LedRed_Event, System.IDisposable {
        /// <summary>
        /// Set by a cast in the constructor, which throws InvalidCastException if the object does
        /// not expose IConnectionPointContainer.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Created in Init; Finalize casts every element to __LedRed_SinkHelper.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays null until Init runs, and Finalize uses that null as its guard.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        public __LedRed_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        public void Finalize() {
            // Before Init, both this field and the helper list are null, so the loop below must
            // not run.
            if (m_ConnectionPoint == null) {
                return;
            }
            // Each cookie is unadvised, but the helpers stay in the list.
            foreach (FSLedRed.__LedRed_SinkHelper helper in m_aEventSinkHelpers) {
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
        }

        private void Init() {
            // The GUID declared on __LedRed names the event interface to look up.
            System.Guid eventInterfaceId = typeof(FSLedRed.__LedRed).GUID;
            // A failing HRESULT throws here, so the helper list below is then never created.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("58CBEE8A-DDE4-4CCF-A6E2-CF3925479A0E")]
    [System.Runtime.InteropServices.ComSourceInterfaces("FSLedRed.__LedRed\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class LedRedClass : FSLedRed._LedRed, FSLedRed.LedRed, FSLedRed.__LedRed_Event {

        /// <summary>
        /// A late-bound call uses the same DispId as _LedRed.SetImage, and the callee may change
        /// the caller's bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809345)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetImage([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool blnValue);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("97F54DE0-DA33-4564-A436-26CA274A1E56")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface _LedRed {

        [System.Runtime.InteropServices.DispId(1610809345)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetImage([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool blnValue);
    }

    /// <summary>
    /// The CoClass attribute makes `new LedRed()` create a LedRedClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("97F54DE0-DA33-4564-A436-26CA274A1E56")]
    [System.Runtime.InteropServices.CoClass(typeof(FSLedRed.LedRedClass))]
    public interface LedRed : FSLedRed._LedRed, FSLedRed.__LedRed_Event {
    }

    /// <summary>
    /// Declares no members; Init uses only its GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B030EB85-E983-42A9-9E5B-C808A350FEEE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __LedRed {
    }

    /// <summary>
    /// Names __LedRed as the source interface and __LedRed_EventProvider as the type behind this
    /// event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(FSLedRed.__LedRed), typeof(FSLedRed.__LedRed_EventProvider))]
    public interface __LedRed_Event {
    }
}
