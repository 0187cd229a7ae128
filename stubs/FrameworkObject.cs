// Stand-in for the framework's COM server, which can't run here: a plain framework object (a
// designer or a cell) that raises the events of one source interface. It is the
// IConnectionPointContainer that a provider is created over, the IConnectionPoint that the
// provider advises its sinks on, and the Cell that it passes to cell events.
namespace DTCFramework.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class FrameworkObject : IConnectionPointContainer, IConnectionPoint, Cell
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Type source;
        // Cookies rise with each Advise, so the sorted keys keep the sinks in the order advised.
        readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        int lastCookie;

        public FrameworkObject(Type sourceInterface)
        {
            source = sourceInterface;
        }

        /// <summary>How many sinks are advised now.</summary>
        public int Advised => sinks.Count;

        /// <summary>
        /// Raises an event: calls the source interface's method on each advised sink, in the order
        /// advised. A ref argument comes back in args, as each handler left it.
        /// </summary>
        public void Raise(string method, params object[] args)
        {
            var call = source.GetMethod(method);
            foreach (var sink in new List<object>(sinks.Values))
                call.Invoke(sink, args);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != source.GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!source.IsInstanceOfType(pUnkSink))
                throw new COMException("The sink does not implement " + source.Name, CONNECT_E_CANNOTCONNECT);
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        public void AddTag(string Name, object Value) => throw new NotSupportedException();
        public void DeleteTag(string Name) => throw new NotSupportedException();
        public void DeleteTags(int Index, int Count) => throw new NotSupportedException();
    }
}
