// A stand-in for the option frame control, which doesn't exist here, and for COM, which doesn't
// either. It keeps the sinks connected to it and raises an event by calling it on each one.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Vbe.Interop.Forms
{
    public sealed class OptionFrameStub : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, OptionFrameEvents> m_Sinks = new Dictionary<int, OptionFrameEvents>();
        private int m_LastCookie;

        public void Raise(Action<OptionFrameEvents> call)
        {
            foreach (OptionFrameEvents sink in m_Sinks.Values)
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // An unknown interface throws ArgumentException in this stub, whereas COM reports
            // CONNECT_E_NOCONNECTION, which interop raises as a COMException.
            if (riid != typeof(OptionFrameEvents).GUID)
            {
                throw new ArgumentException("No connection point for " + riid);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (OptionFrameEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is silently ignored here, whereas a COM connection point fails
            // Unadvise with CONNECT_E_NOCONNECTION.
            m_Sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }

    public sealed class StubControl : Control { }
    public sealed class StubDataObject : DataObject { }
    public sealed class StubReturnBoolean : ReturnBoolean { public bool Value { get; set; } }
    public sealed class StubReturnEffect : ReturnEffect { public int Value { get; set; } }
    public sealed class StubReturnInteger : ReturnInteger { public int Value { get; set; } }
    public sealed class StubReturnSingle : ReturnSingle { public float Value { get; set; } }
    public sealed class StubReturnString : ReturnString { public string Value { get; set; } }
}
