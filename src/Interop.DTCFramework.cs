/*
 * Forwards cell events arriving through event interfaces (enter, exit, click, text edits and
 * choice lists) to .NET delegates stored in public fields. Each sink class implements one event
 * interface and keeps one delegate per event. Code in the same assembly builds a sink through its
 * internal constructor, assigns the delegates it needs and may store a value in the cookie field.
 * An event whose delegate is still null is dropped without effect.
 */
namespace DTCFramework {

	using System.Runtime.InteropServices;


	/// <summary>
	/// ClassInterfaceType.None means COM reaches the object only through the interface it
	/// implements; FHidden hides the class when the type library is browsed.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None ), TypeLibType( TypeLibTypeFlags.FHidden )]
	public sealed class DActiveXCellEvents_SinkHelper: DActiveXCellEvents {
		/// <summary>
		/// Zeroed by the constructor and not touched again inside this class; being public, the
		/// owning code can keep its own value here.
		/// </summary>
		public int m_dwCookie;
		public DActiveXCellEvents_EnterEventHandler m_EnterDelegate;
		public DActiveXCellEvents_ExitEventHandler m_ExitDelegate;

		/// <summary>
		/// A delegate holding several handlers calls each in subscription order; an exception from
		/// one stops the rest and reaches whoever called Enter.
		/// </summary>
		public void Enter( Cell theCell ) {
			if (m_EnterDelegate != null) {
				m_EnterDelegate.Invoke(theCell);
				return;			}
		}

		public void Exit( Cell theCell ) {
			if (m_ExitDelegate != null) {
				m_ExitDelegate.Invoke(theCell);
				return;			}
		}
		/// <summary>
		/// Internal, so only this assembly creates sinks; every event is ignored until a delegate
		/// is assigned.
		/// </summary>
		internal DActiveXCellEvents_SinkHelper() {
			m_dwCookie=0;
			m_EnterDelegate = null;			m_ExitDelegate = null;
		}
	}

	/// <summary>
	/// Same pattern as the ActiveX cell sink, with Click added as a third event.
	/// </summary>
	[TypeLibType( TypeLibTypeFlags.FHidden ), ClassInterface( ClassInterfaceType.None )]
	public sealed class DButtonCellEvents_SinkHelper: DButtonCellEvents {
		public int m_dwCookie;
		public DButtonCellEvents_EnterEventHandler m_EnterDelegate;
		public DButtonCellEvents_ExitEventHandler m_ExitDelegate;
		public DButtonCellEvents_ClickEventHandler m_ClickDelegate;

		public void Enter( Cell theCell ) {
			if (m_EnterDelegate != null) {
				m_EnterDelegate.Invoke(theCell);
				return;			}
		}

		public void Exit( Cell theCell ) {
			if (m_ExitDelegate != null) {
				m_ExitDelegate.Invoke(theCell);
				return;			}
		}

		public void Click( Cell theCell ) {
			if (m_ClickDelegate != null) {
				m_ClickDelegate.Invoke(theCell);
				return;			}
		}
		internal DButtonCellEvents_SinkHelper() {
			m_dwCookie=0;
			m_EnterDelegate = null;			m_ExitDelegate = null;			m_ClickDelegate = null;
		}
	}


	/// <summary>
	/// Carries one forwarding delegate, for Click.
	/// </summary>
	[TypeLibType( TypeLibTypeFlags.FHidden ), ClassInterface( ClassInterfaceType.None )]
	public sealed class DCheckCellEvents_SinkHelper: DCheckCellEvents {
		public int m_dwCookie;
		public DCheckCellEvents_ClickEventHandler m_ClickDelegate;

		public void Click( Cell theCell ) {
			if (m_ClickDelegate != null) {
				m_ClickDelegate.Invoke(theCell);
				return;			}
		}
		internal DCheckCellEvents_SinkHelper() {
			m_dwCookie=0;
			m_ClickDelegate = null;
		}
	}

	/// <summary>
	/// Forwards seven events; GetChoices and ChoiceChange pass a second argument through alongside
	/// the cell.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None ), TypeLibType( TypeLibTypeFlags.FHidden )]
	public sealed class DTextCellEvents_SinkHelper: DTextCellEvents {
		public int m_dwCookie;
		public DTextCellEvents_EnterEventHandler m_EnterDelegate;
		public DTextCellEvents_ExitEventHandler m_ExitDelegate;
		public DTextCellEvents_GetChoicesEventHandler m_GetChoicesDelegate;
		public DTextCellEvents_IncrementalChangeEventHandler m_IncrementalChangeDelegate;
		public DTextCellEvents_ChangeEventHandler m_ChangeDelegate;
		public DTextCellEvents_ChoiceChangeEventHandler m_ChoiceChangeDelegate;
		public DTextCellEvents_EnterKeyEventHandler m_EnterKeyDelegate;

		public void Enter( Cell theCell ) {
			if (m_EnterDelegate != null) {
				m_EnterDelegate.Invoke(theCell);
				return;			}
		}

		public void Exit( Cell theCell ) {
			if (m_ExitDelegate != null) {
				m_ExitDelegate.Invoke(theCell);
				return;			}
		}

		/// <summary>
		/// With no delegate set, theChoices is left untouched, so the caller sees it exactly as
		/// passed.
		/// </summary>
		public void GetChoices( Cell theCell, Choices theChoices ) {
			if (m_GetChoicesDelegate != null) {
				m_GetChoicesDelegate.Invoke(theCell, theChoices);
				return;			}
		}

		public void IncrementalChange( Cell theCell ) {
			if (m_IncrementalChangeDelegate != null) {
				m_IncrementalChangeDelegate.Invoke(theCell);
				return;			}
		}

		public void Change( Cell theCell ) {
			if (m_ChangeDelegate != null) {
				m_ChangeDelegate.Invoke(theCell);
				return;			}
		}

		/// <summary>
		/// iReason is handed on unchanged; this class never inspects it.
		/// </summary>
		public void ChoiceChange( Cell theCell, dtcChoiceChange iReason ) {
			if (m_ChoiceChangeDelegate != null) {
				m_ChoiceChangeDelegate.Invoke(theCell, iReason);
				return;			}
		}

		public void EnterKey( Cell theCell ) {
			if (m_EnterKeyDelegate != null) {
				m_EnterKeyDelegate.Invoke(theCell);
				return;			}
		}
		/// <summary>
		/// All seven delegates start null, one for each event method above.
		/// </summary>
		internal DTextCellEvents_SinkHelper() {
			m_dwCookie=0;
			m_EnterDelegate = null;			m_ExitDelegate = null;			m_GetChoicesDelegate = null;
			m_IncrementalChangeDelegate = null;			m_ChangeDelegate = null;			m_ChoiceChangeDelegate = null;
			m_EnterKeyDelegate = null;
		}
	}

}
