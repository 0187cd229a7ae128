/*
 * Lets .NET code subscribe to a COM object's four cell notifications (Enter, Exit, Activate,
 * Apply) as ordinary events. The constructor stores the source as a connection point container,
 * and the first add on any event calls Init, which finds one connection point and creates the
 * helper list that all four events share. Each add registers a new sink helper through Advise and
 * keeps the cookie it returns. Each remove finds the first helper holding an equal delegate and
 * unadvises it; once the list is empty it releases the connection point so a later add starts
 * over.
 */
namespace DTCFramework
{


	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// Provides access to a strongly typed event interface that is built
	/// on demand for a single outgoing interface.
	/// </summary>
	internal sealed partial class DPropertyPageCellEvents_EventProvider : DPropertyPageCellEvents_Event, IDisposable
	{
		/// <summary>
		/// The connection point container implements the IConnectionPointContainer interface.
		/// This interface enumerates connection points supported by implementing component
		/// and provides access to IEnumConnectionPoints, which is an enumerator for connection points. 
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Indicates a client's interest in a notification.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Provides the means for a client and a connectable object to set up an outgoing interface-based connection.
		/// Each connection point supports only one outgoing interface.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		private void Init()
		{
			// Requires m_ConnectionPointContainer to be set by the constructor; the IID built
			// below picks the outgoing interface whose connection point is requested.
			IConnectionPoint tmpConnectionPoint = null;
			Guid tmpIID = new Guid(new byte[] {
				0x90,
				0xc1,
				0x44,
				0x5e,
				0xc3,
				0xd3,
				0xd0,
				0x11,
				0xb1,
				0x90,
				0x0,
				0x60,
				0x97,
				0xc9,
				0x94,
				0xba});
			// The result lands in a local first, so if the lookup throws, m_ConnectionPoint stays
			// null and the next add retries Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			// One list holds helpers for all four events, told apart by which delegate field each
			// helper has set.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each handler added gets its own Advise call and cookie, so adding the same delegate
		/// twice makes two connections that need two removes.
		/// </summary>
		public event DPropertyPageCellEvents_EnterEventHandler Enter
		{
			add
			{
				// Locking on this instance serializes every add and remove across the four events,
				// since they share the connection point and the list.
				System.Threading.Monitor.Enter(this);
				try
				{
					// The connection point is null before the first add and after the last remove
					// has released it, so setup is lazy and can run again.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					DPropertyPageCellEvents_SinkHelper tmpSinkHelper = new DPropertyPageCellEvents_SinkHelper();
					int tmpCookie = 0;
					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
					// The cookie is stored on the helper because Unadvise needs the exact value
					// that Advise returned for this sink.
					tmpSinkHelper.m_dwCookie = tmpCookie;
					tmpSinkHelper.m_EnterDelegate = value;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// A null list means nothing is subscribed, either never set up or already
					// released, so the remove does nothing, as it also does when no helper
					// matches.
					if (m_aEventSinkHelpers != null)
					{
						int tmpCount = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < tmpCount)
						{
							// stop when we've found the first match
							do
							{
								DPropertyPageCellEvents_SinkHelper tmpHelper = (DPropertyPageCellEvents_SinkHelper)m_aEventSinkHelpers[index];
								// Only helpers whose Enter delegate is set can match, so a helper
								// made for another event is skipped even if it holds an equal
								// delegate. Delegate equality compares target and method, so a new
								// delegate built from the same method removes the earlier one.
								if (tmpHelper.m_EnterDelegate != null && tmpHelper.m_EnterDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
									// tmpCount was read before RemoveAt, so a value of 1 means the
									// list is now empty; with two helpers, the first removal
									// leaves one and keeps the connection.
									if (tmpCount <= 1)
									{
										// Releasing here and nulling both fields lets the next add
										// run Init again and fetch a new connection point.
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								++index;
							} while (index < tmpCount);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // Enter

		/// <summary>
		/// Uses the same add and remove scheme as Enter, matching only on the Exit delegate field.
		/// </summary>
		public event DPropertyPageCellEvents_ExitEventHandler Exit
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					DPropertyPageCellEvents_SinkHelper tmpSinkHelper = new DPropertyPageCellEvents_SinkHelper();
					int tmpCookie = 0;
					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
					tmpSinkHelper.m_dwCookie = tmpCookie;
					tmpSinkHelper.m_ExitDelegate = value;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int tmpCount = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < tmpCount)
						{
							// stop when we've found the first match
							do
							{
								DPropertyPageCellEvents_SinkHelper tmpHelper = (DPropertyPageCellEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (tmpHelper.m_ExitDelegate != null && tmpHelper.m_ExitDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
									if (tmpCount <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								++index;
							} while (index < tmpCount);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // Exit

		/// <summary>
		/// Uses the same add and remove scheme as Enter, matching only on the Activate delegate
		/// field.
		/// </summary>
		public event DPropertyPageCellEvents_ActivateEventHandler Activate
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					DPropertyPageCellEvents_SinkHelper tmpSinkHelper = new DPropertyPageCellEvents_SinkHelper();
					int tmpCookie = 0;
					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
					tmpSinkHelper.m_dwCookie = tmpCookie;
					tmpSinkHelper.m_ActivateDelegate = value;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int tmpCount = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < tmpCount)
						{
							// stop when we've found the first match
							do
							{
								DPropertyPageCellEvents_SinkHelper tmpHelper = (DPropertyPageCellEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (tmpHelper.m_ActivateDelegate != null && tmpHelper.m_ActivateDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
									if (tmpCount <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								++index;
							} while (index < tmpCount);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // Activate

		/// <summary>
		/// Uses the same add and remove scheme as Enter, matching only on the Apply delegate field.
		/// </summary>
		public event DPropertyPageCellEvents_ApplyEventHandler Apply
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					DPropertyPageCellEvents_SinkHelper tmpSinkHelper = new DPropertyPageCellEvents_SinkHelper();
					int tmpCookie = 0;
					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
					tmpSinkHelper.m_dwCookie = tmpCookie;
					tmpSinkHelper.m_ApplyDelegate = value;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int tmpCount = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < tmpCount)
						{
							// stop when we've found the first match
							do
							{
								DPropertyPageCellEvents_SinkHelper tmpHelper = (DPropertyPageCellEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (tmpHelper.m_ApplyDelegate != null && tmpHelper.m_ApplyDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
									if (tmpCount <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								++index;
							} while (index < tmpCount);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // Apply

		public DPropertyPageCellEvents_EventProvider(object ObjectWithSource)
		{
			// The cast throws InvalidCastException if the object does not implement
			// IConnectionPointContainer; no connection is made until a handler is added.
			m_ConnectionPointContainer = (IConnectionPointContainer)ObjectWithSource;
		}

		/// <remarks>
		/// Call this method when you are done with the event provider.
		/// </remarks>
		public void Dispose()
		{
			// Runs the class's Finalize method directly, and SuppressFinalize then stops the
			// garbage collector from running the finalizer again for this instance.
			Finalize();
			GC.SuppressFinalize(this);
		}

	} // class DPropertyPageCellEvents_EventProvider
} // namespace
