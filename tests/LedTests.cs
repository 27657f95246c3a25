/*
 * Uses reflection to check that the COM interop types for both LED controls fit together. One
 * theory builds each event provider over a fake control and calls Init to see which connection
 * point it requests. It then plants sink helpers with cookies and checks that Dispose unadvises
 * them in order. The other theory checks that each coclass interface names its coclass and that
 * the coclass's source-interface string resolves to the event source. Where a Windows Forms host
 * exists, it also checks that the host's CLSID matches.
 */
namespace Interop.Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxFreeStylerLed;
    using FreeStylerLed;
    using FSLedRed;
    using Xunit;

    public class LedTests
    {
        /// <summary>
        /// Lets reflection reach the providers' non-public constructors, methods and fields.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // A control's connection points as the event provider sees them: it records what it is asked for.
        private sealed class ConnectableControl : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Holds the last riid passed to FindConnectionPoint, so the test can compare it with
            /// the source interface GUID.
            /// </summary>
            public Guid Asked;
            /// <summary>
            /// Keeps cookies in call order, so the test can check which cookies were unadvised and
            /// in what order.
            /// </summary>
            public readonly List<int> Unadvised = new List<int>();

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                this.Asked = riid;
                // Returning itself routes the provider's later Unadvise calls into this object.
                ppCP = this;
            }

            public void Unadvise(int dwCookie) => this.Unadvised.Add(dwCookie);

            /// <summary>
            /// These throw, so the fake supports only the two calls the tests expect.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
            public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
            public void Advise(object pUnkSink, out int pdwCookie) => throw new NotSupportedException();
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        }

        [Theory]
        [InlineData(typeof(__Led_Event), typeof(__Led_SinkHelper))]
        [InlineData(typeof(__LedRed_Event), typeof(__LedRed_SinkHelper))]
        public void EventProviderUnadvisesItsSinksOnDispose(Type eventInterface, Type sinkHelper)
        {
            var events = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
            var control = new ConnectableControl();
            var provider = (IDisposable) Activator.CreateInstance(events.EventProvider, Members, null, new object[] { control }, null);
            // Init has not run yet, so an exception here fails the test.
            provider.Dispose();

            events.EventProvider.GetMethod("Init", Members).Invoke(provider, null);
            Assert.Equal(events.SourceInterface.GUID, control.Asked);

            // The cast throws unless the provider keeps its sinks in an ArrayList.
            var sinks = (ArrayList) events.EventProvider.GetField("m_aEventSinkHelpers", Members).GetValue(provider);
            foreach (int cookie in new[] { 3, 7 })
            {
                // Passing true allows a non-public constructor.
                object sink = Activator.CreateInstance(sinkHelper, true);
                sinkHelper.GetField("m_dwCookie").SetValue(sink, cookie);
                sinks.Add(sink);
            }
            provider.Dispose();
            // An exact match means each cookie was unadvised once, in list order.
            Assert.Equal(new[] { 3, 7 }, control.Unadvised);
        }

        [Theory]
        [InlineData(typeof(Led), typeof(LedClass), typeof(AxLed))]
        [InlineData(typeof(LedRed), typeof(LedRedClass), null)]
        public void CoClassInterfaceCreatesTheControlAndItsEvents(Type coClassInterface, Type coClass, Type host)
        {
            // This attribute is what lets `new Led()` create a LedClass instance.
            Assert.Equal(coClass, coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);

            // Names in this string are separated and ended by '\0'. Trimming yields a usable name
            // only when one interface is listed.
            string source = coClass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.TrimEnd('\0');
            // Single throws unless exactly one implemented interface carries ComEventInterface.
            var events = coClassInterface.GetInterfaces().Select(i => i.GetCustomAttribute<ComEventInterfaceAttribute>()).Single(a => a != null);
            Assert.Equal(events.SourceInterface, coClass.Assembly.GetType(source));

            if (host != null)
            {
                // ClsidAttribute stores the CLSID as a string, so it is parsed before comparing.
                Assert.Equal(coClass.GUID, new Guid(host.GetCustomAttribute<AxHost.ClsidAttribute>().Value));
            }
        }
    }
}
