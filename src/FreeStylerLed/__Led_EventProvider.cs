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
            IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 0xb8, 0x71, 0x75, 0x69, 0xfe, 0x16, 0xca, 0x47, 0xb4, 0x90, 0x39, 0x3d, 0xa5, 0x42, 0x33, 0 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __Led_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void Finalize()
        {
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
