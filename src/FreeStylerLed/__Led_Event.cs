/*
 * Ties ILedEvents to __Led_EventProvider, the class that connects and disconnects event sinks.
 */
namespace FreeStylerLed
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(ILedEvents), typeof(__Led_EventProvider))]
    public interface __Led_Event
    {
    }
}
