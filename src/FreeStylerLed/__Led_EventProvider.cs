/*
 * Manages event subscriptions on a COM LED object: the constructor keeps the wrapper as a
 * connection point container, Init finds the ILedEvents connection point and creates the sink
 * list, and Finalize unadvises each recorded sink cookie.
 */
namespace FreeStylerLed
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class __Led_EventProvider : __Led_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid eventInterfaceId = typeof(ILedEvents).GUID;
            // Init must run before any cleanup can unadvise, because the connection point stays
            // null until this call.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __Led_EventProvider(object RCWObject)
        {
            // The cast queries the COM object and throws InvalidCastException if it does not
            // support connection points.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void Finalize()
        {
            // Nothing was advised if no connection point was found.
            if (this.m_ConnectionPoint == null)
            {
                return;
            }
            foreach (__Led_SinkHelper helper in this.m_aEventSinkHelpers)
            {
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
        }
    }
}
