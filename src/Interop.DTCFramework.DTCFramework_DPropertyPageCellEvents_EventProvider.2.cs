namespace DTCFramework
{


	using System;
	using System.Runtime.InteropServices;

	internal sealed partial class DPropertyPageCellEvents_EventProvider
	{
		/// <summary>
		/// The teardown that Dispose means: under the same lock, unadvises every sink still listed,
		/// releases the connection point and clears both fields. The runtime calls Dispose on
		/// releasing the COM object, so no exception leaves. C# allows no call of a destructor, so
		/// this is a plain method named Finalize.
		/// </summary>
		private void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int index = 0; index < tmpCount; ++index)
					{
						DPropertyPageCellEvents_SinkHelper tmpHelper = (DPropertyPageCellEvents_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
				System.Threading.Monitor.Exit(this);
			}
		}

	} // class DPropertyPageCellEvents_EventProvider
} // namespace
