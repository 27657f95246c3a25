/*
 * Memberless IDispatch COM interface whose GUID identifies the source of Led events.
 */
namespace FreeStylerLed
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("697571B8-16FE-47CA-B490-393DA5423300"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILedEvents
    {
    }
}
