/*
 * Event sink whose cookie identifies its connection point subscription, so the provider can
 * unadvise it.
 */
namespace FreeStylerLed
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __Led_SinkHelper : ILedEvents
    {
        public int m_dwCookie;

        internal __Led_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
