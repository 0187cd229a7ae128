using System.Runtime.InteropServices;
namespace DTCFramework {
    using System;
    
    
    internal sealed partial class DCheckCellEvents_EventProvider {
        
        /// <summary>
        /// The teardown that Dispose means: under the same lock, unadvises every sink still listed,
        /// releases the connection point and clears both fields. The runtime calls Dispose on
        /// releasing the COM object, so no exception leaves. C# allows no call of a destructor, so
        /// this is a plain method named Finalize.
        /// </summary>
        private void Finalize() {
            lock (this) {
                try {
                    if ((m_ConnectionPoint != null)) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            DCheckCellEvents_SinkHelper sink = ((DCheckCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception) {
                }
                finally {
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
