/*
 * Watches a scene object named Cube for mouse events through a uScript_Mouse component and, when
 * its OnUp event fires, logs the fixed target "cube" through a uScriptAct_Log node. Start and
 * OnEnable move the six mouse handlers from any previously tracked object onto the current one,
 * adding the mouse component if it is absent, and OnDisable detaches them. Each handler calls a
 * matching relay method, and every relay first asks CheckDebugBreak whether to pause. A pause
 * stores that relay in m_ContinueExecution, and the next Update replays it instead of doing its
 * normal work. relayCallCount counts Relay_In_1 calls against MaxRelayCallCount, and the handlers
 * and Update zero it while it is below that limit.
 */
using System;
using UnityEngine;
[Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
public class test_cube : uScriptLogic
{
   /// <summary>
   /// Upper bound on Relay_In_1 calls counted in relayCallCount; at or above it the log node is
   /// skipped and an error is reported instead.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable has run, and false again after OnDisable; while false, both
   /// hook methods rebind handlers even if the tracked object has not changed.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Relay saved by CheckDebugBreak when it pauses; Update clears it and invokes it once.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// Set while paused so that every CheckDebugBreak call returns true until Update clears it
   /// before resuming.
   /// </summary>
   private bool m_Breakpoint = false;
   private delegate void ContinueExecution();
   private int relayCallCount = 0;
   
   //local variables
   GameObject local_3_UnityEngine_GameObject = default(GameObject);


	#region Variables
	/// <summary>
	/// Object the handlers were last attached to; comparing it with local_3_UnityEngine_GameObject
	/// decides whether the handlers must be moved.
	/// </summary>
	UnityEngine.GameObject local_3_UnityEngine_GameObject_previous = default(GameObject);
	
		uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_1 = new uScriptAct_Log( );
		object logic_uScriptAct_Log_Prefix_1 = string.Empty;
		/// <summary>
		/// Single-element target array passed to the log node, with empty prefix and postfix.
		/// </summary>
		System.Object[] logic_uScriptAct_Log_Target_1 = new System.Object[]{"cube"};
		object logic_uScriptAct_Log_Postfix_1 = string.Empty;
		System.Boolean logic_uScriptAct_Log_Out_1 = true;

	#endregion

	/// <summary>
	/// Passes the owning object on to the log node, so it must run before the log node's In is
	/// called; test_cube_Component does this in its Awake.
	/// </summary>
	public override void SetParent(GameObject g)
	{
			parentGameObject = g;
			logic_uScriptAct_Log_uScriptAct_Log_1.SetParent(g);
	}

	#region Unity Hooks
	
	/// <summary>
	/// Looks up the tracked object if needed and rebinds the six mouse handlers. Example: on Start
	/// the tracked object is still null, so Find runs; previous is null, so nothing is removed;
	/// then handlers are added to Cube's uScript_Mouse, which is created if missing. If Find
	/// returns null, previous becomes null and no handlers are added.
	/// </summary>
	void SyncUnityHooks()
	{		
		SyncEventListeners();
		
		if ( null == local_3_UnityEngine_GameObject || m_RegisteredForEvents == false )
		{
			local_3_UnityEngine_GameObject = (GameObject)GameObject.Find( "Cube" );
		}

		if ( local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || m_RegisteredForEvents == false )
		{
			// Handlers are removed from the old object first so it stops driving this graph;
			// removing a new delegate of the same method works because delegate equality compares
			// target and method.
			if ( null != local_3_UnityEngine_GameObject_previous )
			{
				uScript_Mouse component = (uScript_Mouse)local_3_UnityEngine_GameObject_previous.GetComponent<uScript_Mouse>();
				if ( null != component )
				{
					component.OnEnter -= new uScript_Mouse.uScriptEventHandler( Instance_OnEnter_0 );
					component.OnOver -= new uScript_Mouse.uScriptEventHandler( Instance_OnOver_0 );
					component.OnExit -= new uScript_Mouse.uScriptEventHandler( Instance_OnExit_0 );
					component.OnDown -= new uScript_Mouse.uScriptEventHandler( Instance_OnDown_0 );
					component.OnUp -= new uScript_Mouse.uScriptEventHandler( Instance_OnUp_0 );
					component.OnDrag -= new uScript_Mouse.uScriptEventHandler( Instance_OnDrag_0 );
					
				}
			}

			// Updated before subscribing so that a later call with the same object and the flag
			// set skips the whole block and adds no duplicate handlers.
			local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;

			if ( null != local_3_UnityEngine_GameObject )
			{
				uScript_Mouse component = (uScript_Mouse)local_3_UnityEngine_GameObject.GetComponent<uScript_Mouse>();
				if ( null == component )
				{
					// Adding the component makes an object without it still raise the mouse
					// events.
					component = (uScript_Mouse)local_3_UnityEngine_GameObject.AddComponent<uScript_Mouse>();
				}
				if ( null != component )
				{
					component.OnEnter += new uScript_Mouse.uScriptEventHandler( Instance_OnEnter_0 );
					component.OnOver += new uScript_Mouse.uScriptEventHandler( Instance_OnOver_0 );
					component.OnExit += new uScript_Mouse.uScriptEventHandler( Instance_OnExit_0 );
					component.OnDown += new uScript_Mouse.uScriptEventHandler( Instance_OnDown_0 );
					component.OnUp += new uScript_Mouse.uScriptEventHandler( Instance_OnUp_0 );
					component.OnDrag += new uScript_Mouse.uScriptEventHandler( Instance_OnDrag_0 );
				}
			}
		}
	}
	
	/// <summary>
	/// Same rebinding as SyncUnityHooks but without the Find lookup, so it only works on an object
	/// already tracked; on the first enable, which comes before Start, the tracked object is still
	/// null and no handlers are added until Start.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();
		
		if ( local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || m_RegisteredForEvents == false )
		{
			if ( null != local_3_UnityEngine_GameObject_previous )
			{
				uScript_Mouse component = (uScript_Mouse)local_3_UnityEngine_GameObject_previous.GetComponent<uScript_Mouse>();
				if ( null != component )
				{
					component.OnEnter -= new uScript_Mouse.uScriptEventHandler( Instance_OnEnter_0 );
					component.OnOver -= new uScript_Mouse.uScriptEventHandler( Instance_OnOver_0 );
					component.OnExit -= new uScript_Mouse.uScriptEventHandler( Instance_OnExit_0 );
					component.OnDown -= new uScript_Mouse.uScriptEventHandler( Instance_OnDown_0 );
					component.OnUp -= new uScript_Mouse.uScriptEventHandler( Instance_OnUp_0 );
					component.OnDrag -= new uScript_Mouse.uScriptEventHandler( Instance_OnDrag_0 );
					
				}
			}

			local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;

			if ( null != local_3_UnityEngine_GameObject )
			{
				uScript_Mouse component = (uScript_Mouse)local_3_UnityEngine_GameObject.GetComponent<uScript_Mouse>();
				if ( null == component )
				{
					component = (uScript_Mouse)local_3_UnityEngine_GameObject.AddComponent<uScript_Mouse>();
				}
				if ( null != component )
				{
					component.OnEnter += new uScript_Mouse.uScriptEventHandler( Instance_OnEnter_0 );
					component.OnOver += new uScript_Mouse.uScriptEventHandler( Instance_OnOver_0 );
					component.OnExit += new uScript_Mouse.uScriptEventHandler( Instance_OnExit_0 );
					component.OnDown += new uScript_Mouse.uScriptEventHandler( Instance_OnDown_0 );
					component.OnUp += new uScript_Mouse.uScriptEventHandler( Instance_OnUp_0 );
					component.OnDrag += new uScript_Mouse.uScriptEventHandler( Instance_OnDrag_0 );
				}
			}
		}

	}

	/// <summary>
	/// Empty; called from both hook methods and from Update.
	/// </summary>
	void SyncEventListeners()
	{
	}
	
	/// <summary>
	/// Removes handlers only from the currently tracked object; the previous reference is kept, so
	/// a later OnEnable rebinds to the same object.
	/// </summary>
	void UnregisterEventListeners()
	{
		// Make sure we aren't attempting to unreference a deleted game object
		if ( null != local_3_UnityEngine_GameObject )
		{
			uScript_Mouse component = (uScript_Mouse)local_3_UnityEngine_GameObject.GetComponent<uScript_Mouse>();
			if ( null != component )
			{
				component.OnEnter -= new uScript_Mouse.uScriptEventHandler( Instance_OnEnter_0 );
				component.OnOver -= new uScript_Mouse.uScriptEventHandler( Instance_OnOver_0 );
				component.OnExit -= new uScript_Mouse.uScriptEventHandler( Instance_OnExit_0 );
				component.OnDown -= new uScript_Mouse.uScriptEventHandler( Instance_OnDown_0 );
				component.OnUp -= new uScript_Mouse.uScriptEventHandler( Instance_OnUp_0 );
				component.OnDrag -= new uScript_Mouse.uScriptEventHandler( Instance_OnDrag_0 );
			}
		}
	}
	#endregion
	
	
	public void Awake()
	{
		
	}
	
	/// <summary>
	/// The tracked object is still null here because OnEnable does no lookup, so SyncUnityHooks
	/// runs Find even though OnEnable has already set the flag.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;

	}
	
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// When a breakpoint left a pending relay, both the relay field and m_Breakpoint are cleared
	/// before the relay is invoked. If the breakpoint is still set, the relay's own CheckDebugBreak
	/// then finds CurrentBreakpoint equal to its id, clears it and lets the relay proceed. That
	/// frame skips the editor value update.
	/// </summary>
	public void Update()
	{
		if (relayCallCount<MaxRelayCallCount) {
			relayCallCount = 0;//reset relay call counter.
		}
		// Handle break/continue execution behaviors (debugging assistance features)
		if ( null != m_ContinueExecution )
		{
			ContinueExecution continueExecution = m_ContinueExecution;
			m_ContinueExecution = null;
			m_Breakpoint = false;
			continueExecution();
			return;
		}

		UpdateEditorValues();
		
		SyncEventListeners();
	}
	
	public void OnDestroy()
	{
	}

	#region Event Handlers
	/// <summary>
	/// Each mouse handler ignores its sender and arguments, zeroes relayCallCount while it is below
	/// the limit, then runs its relay.
	/// </summary>
	void Instance_OnEnter_0(System.Object o, System.EventArgs e)
	{
		if (relayCallCount<MaxRelayCallCount) {
			relayCallCount = 0;//reset relay call counter.
		}
		Relay_OnEnter_0();
	}
	void Instance_OnOver_0(System.Object o, System.EventArgs e)
	{
		if (relayCallCount<MaxRelayCallCount) {
			relayCallCount = 0;//reset relay call counter.
		}
		Relay_OnOver_0();
	}
	void Instance_OnExit_0(System.Object o, System.EventArgs e)
	{
		if (relayCallCount<MaxRelayCallCount) {
			relayCallCount = 0;//reset relay call counter.
		}
		Relay_OnExit_0();
	}
	void Instance_OnDown_0(System.Object o, System.EventArgs e)
	{
		if (relayCallCount<MaxRelayCallCount) {
			relayCallCount = 0;//reset relay call counter.
		}
		Relay_OnDown_0();
	}
	void Instance_OnUp_0(System.Object o, System.EventArgs e)
	{
		if (relayCallCount<MaxRelayCallCount) {
			relayCallCount = 0;//reset relay call counter.
		}
		Relay_OnUp_0();
	}
	void Instance_OnDrag_0(System.Object o, System.EventArgs e)
	{
		if (relayCallCount<MaxRelayCallCount) {
			relayCallCount = 0;//reset relay call counter.
		}
		Relay_OnDrag_0();
	}
	#endregion
	
	#region Relay Methods
	//This event has been triggered by a node Input, or as a relay from a different event.
	void Relay_OnEnter_0()
	{
		// Nothing follows the break check for this event.
		if( CheckDebugBreak( "8d91a3c1-e90b-4084-b88f-aa1cd7b90c99", "Mouse Cursor Events", new ContinueExecution( Relay_OnEnter_0 ) ) )
		{
			return;
		}


	}
	//This event has been triggered by a node Input, or as a relay from a different event.
	void Relay_OnOver_0()
	{
		if( CheckDebugBreak( "8d91a3c1-e90b-4084-b88f-aa1cd7b90c99", "Mouse Cursor Events", new ContinueExecution( Relay_OnOver_0 ) ) )
		{
			return;
		}


	}
	//This event has been triggered by a node Input, or as a relay from a different event.
	void Relay_OnExit_0()
	{
		if( CheckDebugBreak( "8d91a3c1-e90b-4084-b88f-aa1cd7b90c99", "Mouse Cursor Events", new ContinueExecution( Relay_OnExit_0 ) ) )
		{
			return;
		}


	}
	//This event has been triggered by a node Input, or as a relay from a different event.
	void Relay_OnDown_0()
	{
		if( CheckDebugBreak( "8d91a3c1-e90b-4084-b88f-aa1cd7b90c99", "Mouse Cursor Events", new ContinueExecution( Relay_OnDown_0 ) ) )
		{
			return;
		}


	}
	//This event has been triggered by a node Input, or as a relay from a different event.
	void Relay_OnUp_0()
	{
		if( CheckDebugBreak( "8d91a3c1-e90b-4084-b88f-aa1cd7b90c99", "Mouse Cursor Events", new ContinueExecution( Relay_OnUp_0 ) ) )
		{
			return;
		}


		// Of the six mouse events, only OnUp's relay continues past the break check into the log
		// node.
		Relay_In_1();
	}
	//This event has been triggered by a node Input, or as a relay from a different event.
	void Relay_OnDrag_0()
	{
		if( CheckDebugBreak( "8d91a3c1-e90b-4084-b88f-aa1cd7b90c99", "Mouse Cursor Events", new ContinueExecution( Relay_OnDrag_0 ) ) )
		{
			return;
		}


	}
	
	void Relay_In_1()
	{
		// Post-increment compares the old count: with the limit of 1000, calls with counts 0
		// through 999 run, and the next one reports the loop error instead.
		if (relayCallCount++<MaxRelayCallCount) {
			// When paused here, Relay_In_1 itself is stored and replayed, so the count is
			// incremented again on resume.
			if( CheckDebugBreak( "feda1257-30d7-4970-864e-4e9e82d4ec57", "Log", new ContinueExecution( Relay_In_1 ) ) )
			{
				return;
			}
	
	
			logic_uScriptAct_Log_uScriptAct_Log_1.In(logic_uScriptAct_Log_Prefix_1, logic_uScriptAct_Log_Target_1, logic_uScriptAct_Log_Postfix_1);
			
		} else {
			uScriptDebug.Log("Possible infinite loop detected in uScript test_cube.uscript at Log.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}


	/// <summary>
	/// Pushes the tracked object to the master component under two keys. Update calls this every
	/// frame except the frame that resumes a relay, and CheckDebugBreak calls it when pausing.
	/// </summary>
	void UpdateEditorValues()
	{
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "test_cube.uscript:3", local_3_UnityEngine_GameObject); 
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "aba48e2d-74c3-421f-9292-87bdbb1f531c", local_3_UnityEngine_GameObject );
	}

	/// <summary>
	/// Returns true when the caller must stop. Example: a node with a breakpoint fires while
	/// CurrentBreakpoint differs, so CurrentBreakpoint becomes this id, the editor pauses, the
	/// method is saved and true is returned. On replay, the id matches, so it is cleared and false
	/// lets the node run once before it can break again.
	/// </summary>
	bool CheckDebugBreak( string guid, string name, ContinueExecution method )
	{
		// While one pause is pending, other relays are dropped rather than queued, since only one
		// continuation is stored.
		if ( m_Breakpoint )
		{
			return(true);
		}
		
		if ( uScript_MasterComponent.LatestMasterComponent.HasBreakpoint( guid ) )
		{
			if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
			{
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
			}
			else
			{			
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
				
				UpdateEditorValues();
				Debug.Log( "uScript BREAK Node:" + name + " ((Time: " + Time.time + "" );
				Debug.Break();	
				m_ContinueExecution = new ContinueExecution( method );
				m_Breakpoint = true;
				return true;
			}
		}
		return false;
	}

	#endregion


}
