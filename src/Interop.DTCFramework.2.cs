/*
 * Two sink classes receive callbacks through the DGridCellEvents and DDTCDesignerEvents interfaces
 * and pass each one on to a matching public delegate field. Every interface method checks its own
 * field. If the field is non-null, the method invokes it with the same arguments; if it is null,
 * the method just returns. The fields are public, so code elsewhere can assign or combine handlers
 * after a sink is created. The internal constructors limit creation to this assembly. Each sink
 * also carries an integer cookie field that starts at zero.
 */
namespace DTCFramework
{
	#pragma warning disable 108
	#pragma warning restore 108


	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class DGridCellEvents_SinkHelper : DGridCellEvents
	{
		#region Delegates

		/// <summary>
		/// Each field backs one interface method, and a null field means that event is dropped.
		/// Because these are delegates, several handlers can be combined with += and are then
		/// called in the order they were added.
		/// </summary>
		public DGridCellEvents_EnterEventHandler m_EnterDelegate = null;
		public DGridCellEvents_ExitEventHandler m_ExitDelegate = null;
		public DGridCellEvents_ClickEventHandler m_ClickDelegate = null;
		public DGridCellEvents_BeforeRowDeletedEventHandler m_BeforeRowDeletedDelegate = null;
		public DGridCellEvents_AfterRowDeletedEventHandler m_AfterRowDeletedDelegate = null;
		public DGridCellEvents_RowAddedEventHandler m_RowAddedDelegate = null;
		public DGridCellEvents_SelectionChangeEventHandler m_SelectionChangeDelegate = null;

		#endregion

		#region Fields

		/// <summary>
		/// Holds an integer for the code that creates the sink. It starts at 0 and no member of
		/// this class changes it.
		/// </summary>
		public int m_dwCookie = 0;

		#endregion

		#region Constructor

		/// <summary>
		/// Internal, so sinks can only be created from within this assembly; every delegate field
		/// starts out null.
		/// </summary>
		internal DGridCellEvents_SinkHelper()
		{
		}

		#endregion

		#region DGridCellEvents Members

		#region Enter

		public void Enter( Cell cell )
		{
			if(m_EnterDelegate!=null)
				m_EnterDelegate( cell );
		}

		#endregion

		#region Exit

		public void Exit( Cell cell )
		{
			if(m_ExitDelegate!=null)
				m_ExitDelegate( cell );
		}

		#endregion

		#region Click

		public void Click( Cell cell )
		{
			if(m_ClickDelegate!=null)
				m_ClickDelegate( cell );
		}

		#endregion

		#region BeforeRowDeleted

		/// <summary>
		/// The row index is forwarded unchanged; this method neither checks nor adjusts it.
		/// </summary>
		public void BeforeRowDeleted( Cell cell, int row )
		{
			if(m_BeforeRowDeletedDelegate!=null)
				m_BeforeRowDeletedDelegate( cell, row );
		}

		#endregion

		#region AfterRowDeleted

		public void AfterRowDeleted( Cell cell, int row )
		{
			if(m_AfterRowDeletedDelegate!=null)
				m_AfterRowDeletedDelegate( cell, row );
		}

		#endregion

		#region RowAdded

		public void RowAdded( Cell cell, int row )
		{
			if(m_RowAddedDelegate!=null)
				m_RowAddedDelegate( cell, row );
		}

		#endregion

		#region SelectionChange

		public void SelectionChange( Cell cell )
		{
			if(m_SelectionChangeDelegate!=null)
				m_SelectionChangeDelegate( cell );
		}

		#endregion

		#endregion
	}

	/// <summary>
	/// Same attribute pair as the grid sink: hidden in the type library, and only the
	/// DDTCDesignerEvents interface is exposed to COM.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class DDTCDesignerEvents_SinkHelper : DDTCDesignerEvents
	{
		#region Delegates

		/// <summary>
		/// Twelve handler fields, one per designer event; any left null makes that callback a
		/// no-op.
		/// </summary>
		public DDTCDesignerEvents_CreateUIEventHandler m_CreateUIDelegate = null;
		public DDTCDesignerEvents_InitNewEventHandler m_InitNewDelegate = null;
		public DDTCDesignerEvents_LoadedEventHandler m_LoadedDelegate = null;
		public DDTCDesignerEvents_GetChoicesEventHandler m_GetChoicesDelegate = null;
		public DDTCDesignerEvents_GenerateRunTimeTextEventHandler m_GenerateRunTimeTextDelegate = null;
		public DDTCDesignerEvents_DetachEventHandler m_DetachDelegate = null;
		public DDTCDesignerEvents_ParentCollapseEventHandler m_ParentCollapseDelegate = null;
		public DDTCDesignerEvents_ChoiceConflictEventHandler m_ChoiceConflictDelegate = null;
		public DDTCDesignerEvents_RebindEventHandler m_RebindDelegate = null;
		public DDTCDesignerEvents_HostingChangeEventHandler m_HostingChangeDelegate = null;
		public DDTCDesignerEvents_PrepareToSaveEventHandler m_PrepareToSaveDelegate = null;
		public DDTCDesignerEvents_DisplayNameChangeEventHandler m_DisplayNameChangeDelegate = null;

		#endregion

		#region Fields

		public int m_dwCookie = 0;

		#endregion

		#region Constructor

		internal DDTCDesignerEvents_SinkHelper()
		{
		}

		#endregion

		#region DDTCDesignerEvents Members

		#region CreateUI

		public void CreateUI()
		{
			if(m_CreateUIDelegate!=null)
				m_CreateUIDelegate();
		}

		#endregion

		#region InitNew

		public void InitNew()
		{
			if(m_InitNewDelegate!=null)
				m_InitNewDelegate();
		}

		#endregion

		#region Loaded

		public void Loaded()
		{
			if(m_LoadedDelegate!=null)
				m_LoadedDelegate();
		}

		#endregion

		#region GetChoices

		public void GetChoices( DTCFramework.Choices choices )
		{
			if(m_GetChoicesDelegate!=null)
				m_GetChoicesDelegate( choices );
		}

		#endregion

		#region GenerateRunTimeText

		public void GenerateRunTimeText( DTCFramework.CodeStream codeStream )
		{
			if(m_GenerateRunTimeTextDelegate!=null)
				m_GenerateRunTimeTextDelegate( codeStream );
		}

		#endregion

		#region Detach

		public void Detach()
		{
			if(m_DetachDelegate!=null)
				m_DetachDelegate();
		}

		#endregion

		#region ParentCollapse

		public void ParentCollapse( bool collapsed )
		{
			if(m_ParentCollapseDelegate!=null)
				m_ParentCollapseDelegate( collapsed );
		}

		#endregion

		#region ChoiceConflict

		public void ChoiceConflict( DTCFramework.Choice choice, bool conflict )
		{
			if(m_ChoiceConflictDelegate!=null)
				m_ChoiceConflictDelegate( choice, conflict );
		}

		#endregion

		#region Rebind

		public void Rebind( DTCFramework.Choices choices )
		{
			if(m_RebindDelegate!=null)
				m_RebindDelegate( choices );
		}

		#endregion

		#region HostingChange

		/// <summary>
		/// cancel is passed by ref, so a handler can change it and the caller reads the new value.
		/// Without a handler, cancel keeps the value it came in with.
		/// </summary>
		public void HostingChange( DTCFramework.dtcHostingChange change, ref bool cancel )
		{
			if(m_HostingChangeDelegate!=null)
				m_HostingChangeDelegate( change, ref cancel );
		}

		#endregion

		#region PrepareToSave

		public void PrepareToSave()
		{
			if(m_PrepareToSaveDelegate!=null)
				m_PrepareToSaveDelegate();
		}

		#endregion

		#region DisplayNameChange

		public void DisplayNameChange()
		{
			if(m_DisplayNameChangeDelegate!=null)
				m_DisplayNameChangeDelegate();
		}

		#endregion

		#endregion
	}
}
