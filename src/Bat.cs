/*
 * Runs one bat's behaviour as a graph of small uScript logic nodes: most Relay_ methods feed one
 * node from fields, read its output flag and call the next relay directly, so a whole chain runs
 * inside one event. Events enter from the uScript master object (start, late start, global
 * update), attached by SyncEventListeners from OnEnable and Start and rechecked every Update, and
 * from the Out events of two timed gates and one gate, attached in Awake. At start, random offsets
 * and speeds are drawn and the bat is handed to Relay_Inactive_209, and each global update goes to
 * Relay_In_210. Gate 191 starts a search for every object tagged like the bat, which destroys one
 * of them unless their joined names equal local_187. A CameraDistance above 20 destroys the
 * Destroy object. Node inputs and outputs all live in fields shared by the relays, and
 * relayCallCount, reset at each event entry, stops runaway chains with a logged error.
 */
#pragma warning disable 162
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;
using uScriptRuntime;


public partial class Bat : uScriptLogic
{
	/// <summary>
	/// Ceiling on counted relay calls between resets. The check is relayCallCount++ &lt;
	/// MaxRelayCallCount, so after a reset to 0 calls one through 1000 run and the 1001st only logs
	/// the loop error.
	/// </summary>
	private const int MaxRelayCallCount = 1000;
	/// <summary>
	/// Raised by every counted relay, even one that fails the check, because the increment happens
	/// inside the test. It is zeroed by Update and by each Instance_ handler only while it is below
	/// MaxRelayCallCount, so once it reaches the limit it stays there and every later counted relay
	/// logs instead of running.
	/// </summary>
	private int relayCallCount = 0;
	/// <summary>
	/// False until OnEnable (or Start) has run and again after OnDisable. While false,
	/// SyncEventListeners attaches every listener again and the _previous mirrors are refreshed
	/// without comparing.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	/// <summary>
	/// Cleared by Update together with m_ContinueExecution when a stored relay is resumed.
	/// </summary>
	private bool m_Breakpoint = false;
	/// <summary>
	/// Relay waiting to be resumed; when set, Update runs it in place of that frame's usual work.
	/// </summary>
	private ContinueExecution m_ContinueExecution = null;
	/// <summary>
	/// Set by SetParent, which passes the same object on to every logic node.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;

	//externally exposed events and variables
	public UnityEngine.GameObject Destroy = default(UnityEngine.GameObject);
	/// <summary>
	/// Mirror of Destroy, refreshed whenever the two differ or listeners are not registered yet.
	/// The Destroy and Set Parent relays put Destroy itself, not this copy, into their target
	/// lists.
	/// </summary>
	UnityEngine.GameObject Destroy_previous = default(UnityEngine.GameObject);
	public UnityEngine.GameObject AnchorV = default(UnityEngine.GameObject);
	/// <summary>
	/// Mirror of AnchorV, refreshed the same way by SyncUnityHooks, RegisterForUnityHooks and
	/// Relay_In_150; the scale node reads AnchorV itself.
	/// </summary>
	UnityEngine.GameObject AnchorV_previous = default(UnityEngine.GameObject);
	/// <summary>
	/// Copied into logic_uScriptCon_CompareFloat_A_175 on every Relay_In_175; a value above B_175
	/// destroys the Destroy object.
	/// </summary>
	public System.Single CameraDistance = (float)0;
	public System.Single PlayerDistance = (float)0;
	public UnityEngine.GameObject Netopir_Animace = default(UnityEngine.GameObject);
	public UnityEngine.GameObject filled_progress_bar = default(UnityEngine.GameObject);
	public System.Single angle = (float)0;
	public UnityEngine.Vector3 pozice_cil = new Vector3( (float)0, (float)0, (float)0 );

	//local variables
	UnityEngine.Vector3 local_108_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 local_119_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	System.Int32 local_124_System_Int32 = (int)0;
	System.String local_127_System_String = "";
	System.Int32 local_128_System_Int32 = (int)0;
	System.String local_12_System_String = "";
	UnityEngine.Vector2 local_140_UnityEngine_Vector2 = new Vector2( (float)0, (float)0 );
	UnityEngine.GameObject local_17_UnityEngine_GameObject = default(UnityEngine.GameObject);
	/// <summary>
	/// Result of the tag search in Relay_FindGameObjectsWithTag_179. Each search replaces the whole
	/// array, and both Relay_In_181 and the four Relay_*_184 accessors copy from it rather than use
	/// it directly.
	/// </summary>
	UnityEngine.GameObject[] local_180_UnityEngine_GameObjectArray = new UnityEngine.GameObject[0];
	/// <summary>
	/// Joined, cleaned names of the objects in local_180, written by Relay_In_181 and compared with
	/// local_187 by Relay_In_182.
	/// </summary>
	System.String local_183_System_String = "";
	/// <summary>
	/// Object picked from local_180 by one of the Relay_*_184 accessors; Relay_In_186 and
	/// Relay_WaitOneTick_186 build their destroy target from it.
	/// </summary>
	UnityEngine.GameObject local_185_UnityEngine_GameObject = default(UnityEngine.GameObject);
	/// <summary>
	/// Mirror of local_185, refreshed by the accessors and both 186 relays whenever the two differ
	/// or listeners are not registered.
	/// </summary>
	UnityEngine.GameObject local_185_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
	/// <summary>
	/// The name of the bat's own object: the one tagged object that is expected.
	/// </summary>
	System.String local_187_System_String = "Bat";
	UnityEngine.GameObject local_188_UnityEngine_GameObject = default(UnityEngine.GameObject);
	UnityEngine.GameObject local_189_UnityEngine_GameObject = default(UnityEngine.GameObject);
	System.Single local_193_System_Single = (float)0;
	/// <summary>
	/// Parent that Relay_In_197 gives to the Set Parent node for the Destroy object.
	/// </summary>
	UnityEngine.GameObject local_196_UnityEngine_GameObject = default(UnityEngine.GameObject);
	UnityEngine.GameObject local_196_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
	/// <summary>
	/// Integer drawn by Relay_In_205 and tested for equality with B_207 by Relay_In_207.
	/// </summary>
	System.Int32 local_206_System_Int32 = (int)0;
	System.String local_23_System_String = "";
	System.String local_24_System_String = "";
	System.String local_29_System_String = "";
	UnityEngine.Vector3 local_39_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 local_48_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	System.String local_5_System_String = "";
	System.Single local_60_System_Single = (float)0;
	System.String local_6_System_String = "";
	UnityEngine.Vector3 local_75_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 local_79_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	/// <summary>
	/// Draw of Relay_In_162, bounded by Min_162 and Max_162 (-5 and -1), so it is never positive.
	/// </summary>
	System.Single local_Do_leva_System_Single = (float)0;
	/// <summary>
	/// Draw of Relay_In_159, bounded by Min_159 and Max_159 (1 and 5), so it is never negative.
	/// </summary>
	System.Single local_Do_prava_System_Single = (float)0;
	UnityEngine.GameObject local_Health_Manager_UnityEngine_GameObject = default(UnityEngine.GameObject);
	System.Boolean local_LetaniBool_System_Boolean = (bool)false;
	/// <summary>
	/// Written by both Relay_In_171 and Relay_In_172 from the same 0 to 1 bounds; whichever runs
	/// last leaves its value here.
	/// </summary>
	System.Single local_Nahoru_System_Single = (float)0;
	System.Single local_ProbuzeniDosah_System_Single = (float)0;
	System.Int32 local_Switch_System_Int32 = (int)0;
	/// <summary>
	/// Scale that Relay_In_150 applies to AnchorV. Relay_In_151 and Relay_In_155 each overwrite it
	/// with their own value, so the relay that ran last before Relay_In_150 decides the scale.
	/// </summary>
	UnityEngine.Vector3 local_Vector_bar_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 local_Vector_bat_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	System.Single local_X_System_Single = (float)0;
	System.Single local_Y_System_Single = (float)0;
	UnityEngine.GameObject local_ptero_UnityEngine_GameObject = default(UnityEngine.GameObject);
	/// <summary>
	/// Draw of Relay_In_167, bounded by 1 and 3; it is set right after local_Do_leva in the second
	/// start chain.
	/// </summary>
	System.Single local_rychlost2_System_Single = (float)0;
	/// <summary>
	/// Draw of Relay_In_166, bounded by 1 and 3; it is set right after local_Do_prava in the first
	/// start chain.
	/// </summary>
	System.Single local_rychlost_System_Single = (float)0;

	//owner nodes
	UnityEngine.GameObject event_UnityEngine_GameObject_Instance_161 = null;
	/// <summary>
	/// Each owner field holds the master object its listeners were attached to.
	/// UnregisterEventListeners detaches from these and not from the current LatestMaster, and a
	/// null here, including a destroyed object under Unity's overloaded ==, makes
	/// SyncEventListeners attach again.
	/// </summary>
	UnityEngine.GameObject event_UnityEngine_GameObject_Instance_204 = null;
	UnityEngine.GameObject event_UnityEngine_GameObject_Instance_218 = null;

	//logic nodes
	//pointer to script instanced logic node
	uScriptAct_SetGameObjectScale logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_150 = new uScriptAct_SetGameObjectScale( );
	/// <summary>
	/// Rebuilt on each Relay_In_150 as a one-element array holding AnchorV.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectScale_Target_150 = new UnityEngine.GameObject[] {};
	/// <summary>
	/// Copied from local_Vector_bar just before the scale node runs.
	/// </summary>
	UnityEngine.Vector3 logic_uScriptAct_SetGameObjectScale_Scale_150 = new Vector3( (float)0, (float)0, (float)0 );
	//pointer to script instanced logic node
	uScriptAct_SetVector3 logic_uScriptAct_SetVector3_uScriptAct_SetVector3_151 = new uScriptAct_SetVector3( );
	/// <summary>
	/// Starts at (0,0,0); Relay_In_151 passes it through the Set Vector3 node into
	/// local_Vector_bar.
	/// </summary>
	UnityEngine.Vector3 logic_uScriptAct_SetVector3_Value_151 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 logic_uScriptAct_SetVector3_TargetVector3_151 = new Vector3( (float)0, (float)0, (float)0 );
	//pointer to script instanced logic node
	uScriptAct_SetVector3 logic_uScriptAct_SetVector3_uScriptAct_SetVector3_155 = new uScriptAct_SetVector3( );
	/// <summary>
	/// Starts at (0,0,0); Relay_In_155 passes it through its own Set Vector3 node into
	/// local_Vector_bar.
	/// </summary>
	UnityEngine.Vector3 logic_uScriptAct_SetVector3_Value_155 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 logic_uScriptAct_SetVector3_TargetVector3_155 = new Vector3( (float)0, (float)0, (float)0 );
	//pointer to script instanced logic node
	uScriptAct_SetRandomFloat logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_159 = new uScriptAct_SetRandomFloat( );
	/// <summary>
	/// Lower bound, with Max_159 as upper, of the draw stored in local_Do_prava.
	/// </summary>
	System.Single logic_uScriptAct_SetRandomFloat_Min_159 = (float)1;
	System.Single logic_uScriptAct_SetRandomFloat_Max_159 = (float)5;
	System.Single logic_uScriptAct_SetRandomFloat_TargetFloat_159 = (float)0;
	//pointer to script instanced logic node
	uScriptAct_SetRandomFloat logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_162 = new uScriptAct_SetRandomFloat( );
	/// <summary>
	/// Bounds for local_Do_leva, the negative counterpart of the 1 to 5 range used by Relay_In_159.
	/// </summary>
	System.Single logic_uScriptAct_SetRandomFloat_Min_162 = (float)-5;
	System.Single logic_uScriptAct_SetRandomFloat_Max_162 = (float)-1;
	System.Single logic_uScriptAct_SetRandomFloat_TargetFloat_162 = (float)0;
	//pointer to script instanced logic node
	uScriptAct_SetRandomFloat logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_166 = new uScriptAct_SetRandomFloat( );
	/// <summary>
	/// Bounds for local_rychlost, from 1 to 3.
	/// </summary>
	System.Single logic_uScriptAct_SetRandomFloat_Min_166 = (float)1;
	System.Single logic_uScriptAct_SetRandomFloat_Max_166 = (float)3;
	System.Single logic_uScriptAct_SetRandomFloat_TargetFloat_166 = (float)0;
	//pointer to script instanced logic node
	uScriptAct_SetRandomFloat logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_167 = new uScriptAct_SetRandomFloat( );
	/// <summary>
	/// Bounds for local_rychlost2, the same 1 to 3 as node 166 but drawn separately.
	/// </summary>
	System.Single logic_uScriptAct_SetRandomFloat_Min_167 = (float)1;
	System.Single logic_uScriptAct_SetRandomFloat_Max_167 = (float)3;
	System.Single logic_uScriptAct_SetRandomFloat_TargetFloat_167 = (float)0;
	//pointer to script instanced logic node
	uScriptAct_SetRandomFloat logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_171 = new uScriptAct_SetRandomFloat( );
	/// <summary>
	/// Bounds for one of the two draws that write local_Nahoru, from 0 to 1.
	/// </summary>
	System.Single logic_uScriptAct_SetRandomFloat_Min_171 = (float)0;
	System.Single logic_uScriptAct_SetRandomFloat_Max_171 = (float)1;
	System.Single logic_uScriptAct_SetRandomFloat_TargetFloat_171 = (float)0;
	//pointer to script instanced logic node
	uScriptAct_SetRandomFloat logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_172 = new uScriptAct_SetRandomFloat( );
	/// <summary>
	/// Bounds for the other local_Nahoru draw, which leads on to the AnchorV scale.
	/// </summary>
	System.Single logic_uScriptAct_SetRandomFloat_Min_172 = (float)0;
	System.Single logic_uScriptAct_SetRandomFloat_Max_172 = (float)1;
	System.Single logic_uScriptAct_SetRandomFloat_TargetFloat_172 = (float)0;
	//pointer to script instanced logic node
	uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_174 = new uScriptAct_Destroy( );
	/// <summary>
	/// Rebuilt from Destroy on every Relay_In_174 and Relay_WaitOneTick_174, so a reassigned
	/// Destroy is picked up between ticks.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_Destroy_Target_174 = new UnityEngine.GameObject[] {};
	/// <summary>
	/// Passed as the delay to the first Destroy call; it starts at 0.
	/// </summary>
	System.Single logic_uScriptAct_Destroy_DelayTime_174 = (float)0;
	/// <summary>
	/// Raised after Relay_In_174 calls the Destroy node. While it is true, Update calls
	/// Relay_WaitOneTick_174, which stores the node's WaitOneTick() result back here, so polling
	/// ends when that returns false.
	/// </summary>
	System.Boolean logic_uScriptAct_Destroy_WaitOneTick_174 = (bool)false;
	//pointer to script instanced logic node
	uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_175 = new uScriptCon_CompareFloat( );
	/// <summary>
	/// Overwritten with CameraDistance before every comparison, so its starting 0 is never
	/// compared.
	/// </summary>
	System.Single logic_uScriptCon_CompareFloat_A_175 = (float)0;
	/// <summary>
	/// Beyond this camera distance the bat is removed at once; beyond B of 215 it is removed a frame later.
	/// </summary>
	System.Single logic_uScriptCon_CompareFloat_B_175 = (float)20;
	//pointer to script instanced logic node
	uScriptAct_ConvertListToString logic_uScriptAct_ConvertListToString_uScriptAct_ConvertListToString_181 = new uScriptAct_ConvertListToString( );
	/// <summary>
	/// Object copy of local_180, since the Convert List to String node takes System.Object[].
	/// </summary>
	System.Object[] logic_uScriptAct_ConvertListToString_Target_181 = new System.Object[] {};
	/// <summary>
	/// Separator placed between names; with more than one object the joined string holds it and
	/// cannot be the bare local_187.
	/// </summary>
	System.String logic_uScriptAct_ConvertListToString_Delimiter_181 = ", ";
	System.Boolean logic_uScriptAct_ConvertListToString_CleanNames_181 = (bool)true;
	System.String logic_uScriptAct_ConvertListToString_Result_181 = "";
	//pointer to script instanced logic node
	uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_182 = new uScriptCon_CompareString( );
	/// <summary>
	/// Set from local_183 before each comparison.
	/// </summary>
	System.String logic_uScriptCon_CompareString_A_182 = "";
	/// <summary>
	/// Set from local_187 before each comparison.
	/// </summary>
	System.String logic_uScriptCon_CompareString_B_182 = "";
	//pointer to script instanced logic node
	uScriptAct_AccessListGameObject logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184 = new uScriptAct_AccessListGameObject( );
	/// <summary>
	/// Fresh copy of local_180 made by whichever access relay runs.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_AccessListGameObject_GameObjectList_184 = new UnityEngine.GameObject[] {};
	/// <summary>
	/// Passed to all four access modes; it starts at 0.
	/// </summary>
	System.Int32 logic_uScriptAct_AccessListGameObject_Index_184 = (int)0;
	/// <summary>
	/// Out value of the access node, copied into local_185.
	/// </summary>
	UnityEngine.GameObject logic_uScriptAct_AccessListGameObject_GameObj_184 = default(UnityEngine.GameObject);
	//pointer to script instanced logic node
	uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_186 = new uScriptAct_Destroy( );
	/// <summary>
	/// Rebuilt from local_185 by Relay_In_186 and Relay_WaitOneTick_186.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_Destroy_Target_186 = new UnityEngine.GameObject[] {};
	System.Single logic_uScriptAct_Destroy_DelayTime_186 = (float)0;
	/// <summary>
	/// Raised after Relay_In_186 calls its Destroy node and kept up, through Relay_WaitOneTick_186,
	/// until the node's WaitOneTick() returns false.
	/// </summary>
	System.Boolean logic_uScriptAct_Destroy_WaitOneTick_186 = (bool)false;
	//pointer to script instanced logic node
	uScriptCon_TimedGate logic_uScriptCon_TimedGate_uScriptCon_TimedGate_191 = new uScriptCon_TimedGate( );
	/// <summary>
	/// Duration and start-open setting handed to gate 191 by Relay_In_191.
	/// </summary>
	System.Single logic_uScriptCon_TimedGate_Duration_191 = (float)1;
	System.Boolean logic_uScriptCon_TimedGate_StartOpen_191 = (bool)true;
	//pointer to script instanced logic node
	uScriptAct_SetParent logic_uScriptAct_SetParent_uScriptAct_SetParent_197 = new uScriptAct_SetParent( );
	/// <summary>
	/// Rebuilt from Destroy on every Relay_In_197.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_SetParent_Target_197 = new UnityEngine.GameObject[] {};
	/// <summary>
	/// Set from local_196 on every Relay_In_197.
	/// </summary>
	UnityEngine.GameObject logic_uScriptAct_SetParent_Parent_197 = default(UnityEngine.GameObject);
	//pointer to script instanced logic node
	uScriptAct_SetRandomInt logic_uScriptAct_SetRandomInt_uScriptAct_SetRandomInt_205 = new uScriptAct_SetRandomInt( );
	/// <summary>
	/// Ten possible values, 1 to 10, with B of 207 among them: about one draw in ten activates the bat.
	/// </summary>
	System.Int32 logic_uScriptAct_SetRandomInt_Min_205 = (int)1;
	System.Int32 logic_uScriptAct_SetRandomInt_Max_205 = (int)10;
	System.Int32 logic_uScriptAct_SetRandomInt_TargetInt_205 = (int)0;
	//pointer to script instanced logic node
	uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_207 = new uScriptCon_CompareInt( );
	/// <summary>
	/// Overwritten with local_206 before each comparison.
	/// </summary>
	System.Int32 logic_uScriptCon_CompareInt_A_207 = (int)0;
	/// <summary>
	/// The single value that leads Relay_In_207 on to Relay_Active_211.
	/// </summary>
	System.Int32 logic_uScriptCon_CompareInt_B_207 = (int)1;
	//pointer to script instanced logic node
	veldaNo_SetActive logic_veldaNo_SetActive_veldaNo_SetActive_209 = new veldaNo_SetActive( );
	/// <summary>
	/// Target list and child flag for the SetActive node 209.
	/// </summary>
	UnityEngine.GameObject[] logic_veldaNo_SetActive_Target_209 = new UnityEngine.GameObject[] {};
	System.Boolean logic_veldaNo_SetActive_ApplyToChildren_209 = (bool)false;
	//pointer to script instanced logic node
	uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_210 = new uScriptAct_IsActive( );
	/// <summary>
	/// Target of the IsActive node 210.
	/// </summary>
	UnityEngine.GameObject logic_uScriptAct_IsActive_Target_210 = default(UnityEngine.GameObject);
	//pointer to script instanced logic node
	veldaNo_SetActive logic_veldaNo_SetActive_veldaNo_SetActive_211 = new veldaNo_SetActive( );
	UnityEngine.GameObject[] logic_veldaNo_SetActive_Target_211 = new UnityEngine.GameObject[] {};
	System.Boolean logic_veldaNo_SetActive_ApplyToChildren_211 = (bool)false;
	//pointer to script instanced logic node
	uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_215 = new uScriptCon_CompareFloat( );
	System.Single logic_uScriptCon_CompareFloat_A_215 = (float)0;
	/// <summary>
	/// Threshold of the second float comparison, half of B_175.
	/// </summary>
	System.Single logic_uScriptCon_CompareFloat_B_215 = (float)10;
	//pointer to script instanced logic node
	uScriptCon_TimedGate logic_uScriptCon_TimedGate_uScriptCon_TimedGate_216 = new uScriptCon_TimedGate( );
	/// <summary>
	/// Duration and start-open setting for gate 216.
	/// </summary>
	System.Single logic_uScriptCon_TimedGate_Duration_216 = (float)1;
	System.Boolean logic_uScriptCon_TimedGate_StartOpen_216 = (bool)true;
	//pointer to script instanced logic node
	uScriptCon_Gate logic_uScriptCon_Gate_uScriptCon_Gate_217 = new uScriptCon_Gate( );
	/// <summary>
	/// Gate 217 starts closed, with an auto-close count of 0.
	/// </summary>
	System.Boolean logic_uScriptCon_Gate_StartOpen_217 = (bool)false;
	System.Int32 logic_uScriptCon_Gate_AutoCloseCount_217 = (int)0;
	System.Boolean logic_uScriptCon_Gate_IsOpen_217 = (bool)false;
	/// <summary>
	/// The tag the bat's own object carries.
	/// </summary>
	System.String method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_tag_179 = "Bat";
	/// <summary>
	/// Raw return of FindGameObjectsWithTag, copied into local_180.
	/// </summary>
	UnityEngine.GameObject[] method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_179 = new UnityEngine.GameObject[0];
	System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_32 = (bool)false;
	System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_105 = (bool)false;
	System.Single property_valueCurrent_Detox_ScriptEditor_Parameter_valueCurrent_132 = (float)0;

	/// <summary>
	/// Reached from Start. OnEnable, which Unity calls first, has already set
	/// m_RegisteredForEvents, so listeners are attached again here only where a recorded master is
	/// still null; the mirror refresh then follows.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();
		// The flag test makes the mirror refresh unconditional before registration, so a mirror
		// never keeps a stale default once the script is live.
		if (AnchorV_previous != AnchorV || !m_RegisteredForEvents)
		{
			AnchorV_previous = AnchorV;
		}
		if (Destroy_previous != Destroy || !m_RegisteredForEvents)
		{
			Destroy_previous = Destroy;
		}
	}

	/// <summary>
	/// Same steps as SyncUnityHooks, reached from OnEnable. After OnDisable has cleared
	/// m_RegisteredForEvents, the flag forces every listener to be attached anew and both mirrors
	/// to be refreshed.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();
		if (AnchorV_previous != AnchorV || !m_RegisteredForEvents)
		{
			AnchorV_previous = AnchorV;
		}
		if (Destroy_previous != Destroy || !m_RegisteredForEvents)
		{
			Destroy_previous = Destroy;
		}
	}

	/// <summary>
	/// Both start events and the global update come from the uScript master object.
	/// </summary>
	void SyncEventListeners()
	{
		// Skipped while registered and a master is recorded, which keeps Update's call every frame
		// from adding the same handlers twice.
		if (null == event_UnityEngine_GameObject_Instance_161 || !m_RegisteredForEvents)
		{
			// LatestMaster may be null before a master exists; the field then stays null and the
			// next Update tries again.
			event_UnityEngine_GameObject_Instance_161 = uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_161)
			{
				uScript_Global component = event_UnityEngine_GameObject_Instance_161.GetComponent<uScript_Global>();
				if (null == component)
				{
					// Added when missing so that the master always has a source for the start
					// events.
					component = event_UnityEngine_GameObject_Instance_161.AddComponent<uScript_Global>();
				}
				if (null != component)
				{
					// Both start events are subscribed together, and UnregisterEventListeners
					// removes them as a pair.
					component.uScriptStart += Instance_uScriptStart_161;
					component.uScriptLateStart += Instance_uScriptLateStart_161;
				}
			}
		}
		// Same master, separate field: the 204 start handlers are tracked apart from the 161 pair,
		// so each pair is attached again on its own when its field is null.
		if (null == event_UnityEngine_GameObject_Instance_204 || !m_RegisteredForEvents)
		{
			event_UnityEngine_GameObject_Instance_204 = uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_204)
			{
				uScript_Global component = event_UnityEngine_GameObject_Instance_204.GetComponent<uScript_Global>();
				if (null == component)
				{
					component = event_UnityEngine_GameObject_Instance_204.AddComponent<uScript_Global>();
				}
				if (null != component)
				{
					component.uScriptStart += Instance_uScriptStart_204;
					component.uScriptLateStart += Instance_uScriptLateStart_204;
				}
			}
		}
		if (null == event_UnityEngine_GameObject_Instance_218 || !m_RegisteredForEvents)
		{
			event_UnityEngine_GameObject_Instance_218 = uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_218)
			{
				// Update events come from a uScript_Update component, added to the master if it
				// has none.
				uScript_Update component = event_UnityEngine_GameObject_Instance_218.GetComponent<uScript_Update>();
				if (null == component)
				{
					component = event_UnityEngine_GameObject_Instance_218.AddComponent<uScript_Update>();
				}
				if (null != component)
				{
					// Only OnUpdate leads further; the late and fixed update relays end after the
					// debug check.
					component.OnUpdate += Instance_OnUpdate_218;
					component.OnLateUpdate += Instance_OnLateUpdate_218;
					component.OnFixedUpdate += Instance_OnFixedUpdate_218;
				}
			}
		}
	}

	/// <summary>
	/// Detaches from whatever master each field recorded. The fields keep their values, so after a
	/// re-enable the flag, not a null check, is what forces attaching again.
	/// </summary>
	void UnregisterEventListeners()
	{
		// A null or destroyed recorded master is skipped, since there is nothing left to detach
		// from.
		if (null != event_UnityEngine_GameObject_Instance_161)
		{
			uScript_Global component = event_UnityEngine_GameObject_Instance_161.GetComponent<uScript_Global>();
			if (null != component)
			{
				component.uScriptStart -= Instance_uScriptStart_161;
				component.uScriptLateStart -= Instance_uScriptLateStart_161;
			}
		}
		if (null != event_UnityEngine_GameObject_Instance_204)
		{
			uScript_Global component = event_UnityEngine_GameObject_Instance_204.GetComponent<uScript_Global>();
			if (null != component)
			{
				component.uScriptStart -= Instance_uScriptStart_204;
				component.uScriptLateStart -= Instance_uScriptLateStart_204;
			}
		}
		if (null != event_UnityEngine_GameObject_Instance_218)
		{
			uScript_Update component = event_UnityEngine_GameObject_Instance_218.GetComponent<uScript_Update>();
			if (null != component)
			{
				component.OnUpdate -= Instance_OnUpdate_218;
				component.OnLateUpdate -= Instance_OnLateUpdate_218;
				component.OnFixedUpdate -= Instance_OnFixedUpdate_218;
			}
		}
	}

	/// <summary>
	/// Stores g and passes the same object to all 25 logic nodes.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_150.SetParent(g);
		logic_uScriptAct_SetVector3_uScriptAct_SetVector3_151.SetParent(g);
		logic_uScriptAct_SetVector3_uScriptAct_SetVector3_155.SetParent(g);
		logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_159.SetParent(g);
		logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_162.SetParent(g);
		logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_166.SetParent(g);
		logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_167.SetParent(g);
		logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_171.SetParent(g);
		logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_172.SetParent(g);
		logic_uScriptAct_Destroy_uScriptAct_Destroy_174.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_175.SetParent(g);
		logic_uScriptAct_ConvertListToString_uScriptAct_ConvertListToString_181.SetParent(g);
		logic_uScriptCon_CompareString_uScriptCon_CompareString_182.SetParent(g);
		logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.SetParent(g);
		logic_uScriptAct_Destroy_uScriptAct_Destroy_186.SetParent(g);
		logic_uScriptCon_TimedGate_uScriptCon_TimedGate_191.SetParent(g);
		logic_uScriptAct_SetParent_uScriptAct_SetParent_197.SetParent(g);
		logic_uScriptAct_SetRandomInt_uScriptAct_SetRandomInt_205.SetParent(g);
		logic_uScriptCon_CompareInt_uScriptCon_CompareInt_207.SetParent(g);
		logic_veldaNo_SetActive_veldaNo_SetActive_209.SetParent(g);
		logic_uScriptAct_IsActive_uScriptAct_IsActive_210.SetParent(g);
		logic_veldaNo_SetActive_veldaNo_SetActive_211.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_215.SetParent(g);
		logic_uScriptCon_TimedGate_uScriptCon_TimedGate_216.SetParent(g);
		logic_uScriptCon_Gate_uScriptCon_Gate_217.SetParent(g);
	}

	/// <summary>
	/// The gates' Out handlers are attached once here and detached only in OnDestroy.
	/// </summary>
	public void Awake()
	{
		// Unity calls Awake before OnEnable and Start, so the gate handlers are in place before
		// any event can reach a gate.
		logic_uScriptCon_TimedGate_uScriptCon_TimedGate_191.Out += uScriptCon_TimedGate_Out_191;
		logic_uScriptCon_TimedGate_uScriptCon_TimedGate_216.Out += uScriptCon_TimedGate_Out_216;
		logic_uScriptCon_Gate_uScriptCon_Gate_217.Out += uScriptCon_Gate_Out_217;
	}

	/// <summary>
	/// Runs after OnEnable; the flag it sets matches the one OnEnable already set.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}

	/// <summary>
	/// Attaching comes before the flag is set, because SyncEventListeners must still see false to
	/// attach every listener.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}

	/// <summary>
	/// Detaching and clearing the flag here means the next OnEnable attaches all listeners again
	/// from scratch.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}

	/// <summary>
	/// Each frame: reset the loop counter, resume a paused relay if there is one, and otherwise
	/// refresh editor values, recheck listeners, tick both timed gates and poll any Destroy node
	/// waiting a tick.
	/// </summary>
	public void Update()
	{
		//reset each Update, and increments each method call
		//if it ever goes above MaxRelayCallCount before being reset
		//then we assume it is stuck in an infinite loop
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		//continue execution of a node stopped at a breakpoint
		if (null != m_ContinueExecution)
		{
			// The field is cleared before the call, so if the resumed relay stores a new
			// continuation it is kept for the next frame and not wiped afterwards.
			ContinueExecution continueExecution = m_ContinueExecution;
			m_ContinueExecution = null;
			m_Breakpoint = false;
			continueExecution();
			// Returning skips this frame's gate ticks and WaitOneTick polling; they run again next
			// frame.
			return;
		}
		UpdateEditorValues();
		// Rechecked every frame so a master that appears later, or replaces a destroyed one, still
		// gets listeners.
		SyncEventListeners();
		// Gates are ticked here; their Out events arrive through the handlers attached in Awake.
		logic_uScriptCon_TimedGate_uScriptCon_TimedGate_191.Update();
		logic_uScriptCon_TimedGate_uScriptCon_TimedGate_216.Update();
		// The two Destroy nodes are polled only while their wait flags are raised.
		if (logic_uScriptAct_Destroy_WaitOneTick_174)
		{
			Relay_WaitOneTick_174();
		}
		if (logic_uScriptAct_Destroy_WaitOneTick_186)
		{
			Relay_WaitOneTick_186();
		}
	}

	public void OnDestroy()
	{
		logic_uScriptCon_TimedGate_uScriptCon_TimedGate_191.Out -= uScriptCon_TimedGate_Out_191;
		logic_uScriptCon_TimedGate_uScriptCon_TimedGate_216.Out -= uScriptCon_TimedGate_Out_216;
		logic_uScriptCon_Gate_uScriptCon_Gate_217.Out -= uScriptCon_Gate_Out_217;
	}

	/// <summary>
	/// Event entry: gives the start chain a fresh relay budget unless the counter has already hit
	/// the limit.
	/// </summary>
	void Instance_uScriptStart_161(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		Relay_uScriptStart_161();
	}

	/// <summary>
	/// Late start entry; its relay does nothing after the debug check.
	/// </summary>
	void Instance_uScriptLateStart_161(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		Relay_uScriptLateStart_161();
	}

	/// <summary>
	/// Entry for the second start listener, which leads to Relay_Inactive_209.
	/// </summary>
	void Instance_uScriptStart_204(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		Relay_uScriptStart_204();
	}

	void Instance_uScriptLateStart_204(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		Relay_uScriptLateStart_204();
	}

	/// <summary>
	/// Every frame's update chain starts with a fresh budget through this handler.
	/// </summary>
	void Instance_OnUpdate_218(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		Relay_OnUpdate_218();
	}

	void Instance_OnLateUpdate_218(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		Relay_OnLateUpdate_218();
	}

	void Instance_OnFixedUpdate_218(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		Relay_OnFixedUpdate_218();
	}

	/// <summary>
	/// Gate handlers do not reset relayCallCount, so the chain they start shares the count left by
	/// whatever fired the gate.
	/// </summary>
	void uScriptCon_TimedGate_Out_191(object o, System.EventArgs e)
	{
		Relay_Out_191();
	}

	/// <summary>
	/// Forwards gate 216's Out event.
	/// </summary>
	void uScriptCon_TimedGate_Out_216(object o, System.EventArgs e)
	{
		Relay_Out_216();
	}

	/// <summary>
	/// Forwards gate 217's Out event.
	/// </summary>
	void uScriptCon_Gate_Out_217(object o, System.EventArgs e)
	{
		Relay_Out_217();
	}

	/// <summary>
	/// Every global update checks whether the bat is active (210).
	/// </summary>
	private void Relay_OnUpdate_218()
	{
		// A true result from CheckDebugBreak ends the relay before Relay_In_210 runs.
		if (CheckDebugBreak("3fb7c67d-a4be-4f1a-b4fc-3187bc0c880c", "Global Update", new ContinueExecution(this.Relay_OnUpdate_218)))
			{ return; }
		Relay_In_210();
	}

	private void Relay_OnLateUpdate_218()
	{
		// Late and fixed updates share the global update's node id and stop after the debug check.
		if (CheckDebugBreak("3fb7c67d-a4be-4f1a-b4fc-3187bc0c880c", "Global Update", new ContinueExecution(this.Relay_OnLateUpdate_218)))
			{ return; }
	}

	private void Relay_OnFixedUpdate_218()
	{
		if (CheckDebugBreak("3fb7c67d-a4be-4f1a-b4fc-3187bc0c880c", "Global Update", new ContinueExecution(this.Relay_OnFixedUpdate_218)))
			{ return; }
	}

	// The nodes behind the next seven relays are not in this graph, so each leads no further.
	private void Relay_In_36()
	{
		// Post-increment: with the count at 999 this call still runs and leaves it at 1000, so the
		// next counted relay logs instead.
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("fabd0dca-cc7c-482a-b1d3-28a1ccecfa81", "", new ContinueExecution(this.Relay_In_36)))
				{ return; }
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at 36.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Reached after Relay_In_150 has scaled AnchorV.
	/// </summary>
	private void Relay_In_54()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("9a197f0c-d1ea-4d61-9915-569458d5ea0f", "", new ContinueExecution(this.Relay_In_54)))
				{ return; }
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at 54.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void Relay_In_56()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("5de19c32-9626-498d-af0d-ad0919244e79", "", new ContinueExecution(this.Relay_In_56)))
				{ return; }
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at 56.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Reached after Relay_In_171 has drawn local_Nahoru.
	/// </summary>
	private void Relay_Input_61()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("45d3ba13-11ba-47e5-8485-599ce9feccdd", "", new ContinueExecution(this.Relay_Input_61)))
				{ return; }
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at 61.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Reached after Relay_In_151 has set local_Vector_bar.
	/// </summary>
	private void Relay_In_90()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("0119cf52-124a-4f23-ac3c-99f29117ed61", "", new ContinueExecution(this.Relay_In_90)))
				{ return; }
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at 90.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Reached after Relay_In_155 has set local_Vector_bar.
	/// </summary>
	private void Relay_In_92()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("1edcba51-c490-45f4-bef6-7e55e770c324", "", new ContinueExecution(this.Relay_In_92)))
				{ return; }
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at 92.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Reached after Relay_In_197 has reparented the Destroy object.
	/// </summary>
	private void Relay_True_106()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("6aae3cd1-4073-450d-8dea-a54d3afbf128", "", new ContinueExecution(this.Relay_True_106)))
				{ return; }
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at 106.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}


	/// <summary>
	/// Scales AnchorV to local_Vector_bar. It is reached from Relay_In_172, so a fresh local_Nahoru
	/// draw comes first, though the scale itself comes only from local_Vector_bar.
	/// </summary>
	private void Relay_In_150()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("4888065d-0b0e-4b57-9f79-e37ccc225152", "Set Scale", new ContinueExecution(this.Relay_In_150)))
				{ return; }
			// A new one-element list on each call, so the node gets the current AnchorV even if it
			// was reassigned since the last call.
			System.Collections.Generic.List<UnityEngine.GameObject> local_216_UnityEngine_GameObject_previous = new System.Collections.Generic.List<UnityEngine.GameObject>();
			if (AnchorV_previous != AnchorV || !m_RegisteredForEvents)
			{
				AnchorV_previous = AnchorV;
			}
			local_216_UnityEngine_GameObject_previous.Add(AnchorV);
			logic_uScriptAct_SetGameObjectScale_Target_150 = local_216_UnityEngine_GameObject_previous.ToArray();
logic_uScriptAct_SetGameObjectScale_Scale_150 = (UnityEngine.Vector3)local_Vector_bar_UnityEngine_Vector3;
			logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_150.In(logic_uScriptAct_SetGameObjectScale_Target_150, logic_uScriptAct_SetGameObjectScale_Scale_150);
			// Out gates the chain: Relay_In_54 runs only when the node reports it finished.
			bool logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_150_Out = logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_150.Out;
			
			if ( logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_150_Out == true )
			{
				Relay_In_54();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Scale.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Routes Value_151 through a Set Vector3 node into local_Vector_bar, replacing whatever
	/// Relay_In_155 or an earlier call left there.
	/// </summary>
	private void Relay_In_151()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("ecb560c3-84b2-47e1-8374-7937307b7e6d", "Set Vector3", new ContinueExecution(this.Relay_In_151)))
				{ return; }
			logic_uScriptAct_SetVector3_uScriptAct_SetVector3_151.In(logic_uScriptAct_SetVector3_Value_151, out logic_uScriptAct_SetVector3_TargetVector3_151);
			// The node writes TargetVector3_151 through its out parameter; copying it here is what
			// makes the value visible to Relay_In_150.
			local_Vector_bar_UnityEngine_Vector3 = (UnityEngine.Vector3)logic_uScriptAct_SetVector3_TargetVector3_151;
			bool logic_uScriptAct_SetVector3_uScriptAct_SetVector3_151_Out = logic_uScriptAct_SetVector3_uScriptAct_SetVector3_151.Out;
			
			if ( logic_uScriptAct_SetVector3_uScriptAct_SetVector3_151_Out == true )
			{
				Relay_In_90();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Vector3.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Like Relay_In_151 but with Value_155, and it continues to Relay_In_92 instead of
	/// Relay_In_90.
	/// </summary>
	private void Relay_In_155()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("ae86c1b2-0575-4105-8867-e04694382d26", "Set Vector3", new ContinueExecution(this.Relay_In_155)))
				{ return; }
			logic_uScriptAct_SetVector3_uScriptAct_SetVector3_155.In(logic_uScriptAct_SetVector3_Value_155, out logic_uScriptAct_SetVector3_TargetVector3_155);
			local_Vector_bar_UnityEngine_Vector3 = (UnityEngine.Vector3)logic_uScriptAct_SetVector3_TargetVector3_155;
			bool logic_uScriptAct_SetVector3_uScriptAct_SetVector3_155_Out = logic_uScriptAct_SetVector3_uScriptAct_SetVector3_155.Out;
			
			if ( logic_uScriptAct_SetVector3_uScriptAct_SetVector3_155_Out == true )
			{
				Relay_In_92();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Vector3.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// First start chain: draws local_Do_prava between 1 and 5, then, if the node reports Out,
	/// Relay_In_166 draws local_rychlost.
	/// </summary>
	private void Relay_In_159()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("273a98ba-8fa4-49aa-b603-886d64aa315e", "Set Random Float", new ContinueExecution(this.Relay_In_159)))
				{ return; }
			// The bounds go in by value and the draw comes back through TargetFloat_159, which is
			// then copied into local_Do_prava.
			logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_159.In(logic_uScriptAct_SetRandomFloat_Min_159, logic_uScriptAct_SetRandomFloat_Max_159, out logic_uScriptAct_SetRandomFloat_TargetFloat_159);
			local_Do_prava_System_Single = (System.Single)logic_uScriptAct_SetRandomFloat_TargetFloat_159;
			bool logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_159_Out = logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_159.Out;
			
			if ( logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_159_Out == true )
			{
				Relay_In_166();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Random Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Runs both chains in order; the 159 to 166 chain finishes completely before Relay_In_162
	/// starts, since each relay calls the next directly. One start costs four counted relay calls
	/// when both chains go through.
	/// </summary>
	private void Relay_uScriptStart_161()
	{
		if (CheckDebugBreak("5afb4c1d-36d9-4321-bfb9-3d31f6144af8", "uScript Events", new ContinueExecution(this.Relay_uScriptStart_161)))
			{ return; }
		Relay_In_159();
		Relay_In_162();
	}
	
	/// <summary>
	/// Late start reaches only the debug check.
	/// </summary>
	private void Relay_uScriptLateStart_161()
	{
		if (CheckDebugBreak("5afb4c1d-36d9-4321-bfb9-3d31f6144af8", "uScript Events", new ContinueExecution(this.Relay_uScriptLateStart_161)))
			{ return; }
	}
	
	/// <summary>
	/// Second start chain: draws local_Do_leva between -5 and -1, then goes on to Relay_In_167 for
	/// local_rychlost2.
	/// </summary>
	private void Relay_In_162()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("bc4fbad6-25bc-4b5e-ba1d-0b3f183374a5", "Set Random Float", new ContinueExecution(this.Relay_In_162)))
				{ return; }
			logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_162.In(logic_uScriptAct_SetRandomFloat_Min_162, logic_uScriptAct_SetRandomFloat_Max_162, out logic_uScriptAct_SetRandomFloat_TargetFloat_162);
			local_Do_leva_System_Single = (System.Single)logic_uScriptAct_SetRandomFloat_TargetFloat_162;
			bool logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_162_Out = logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_162.Out;
			
			if ( logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_162_Out == true )
			{
				Relay_In_167();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Random Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// End of the first chain: it stores local_rychlost and does not read the node's Out flag.
	/// </summary>
	private void Relay_In_166()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("a1544651-6684-404a-895b-d18480a08fd2", "Set Random Float", new ContinueExecution(this.Relay_In_166)))
				{ return; }
			logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_166.In(logic_uScriptAct_SetRandomFloat_Min_166, logic_uScriptAct_SetRandomFloat_Max_166, out logic_uScriptAct_SetRandomFloat_TargetFloat_166);
			local_rychlost_System_Single = (System.Single)logic_uScriptAct_SetRandomFloat_TargetFloat_166;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Random Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// End of the second chain, storing local_rychlost2 without reading Out.
	/// </summary>
	private void Relay_In_167()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("0724cadf-fe7d-472b-9af9-27ab44cb018b", "Set Random Float", new ContinueExecution(this.Relay_In_167)))
				{ return; }
			logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_167.In(logic_uScriptAct_SetRandomFloat_Min_167, logic_uScriptAct_SetRandomFloat_Max_167, out logic_uScriptAct_SetRandomFloat_TargetFloat_167);
			local_rychlost2_System_Single = (System.Single)logic_uScriptAct_SetRandomFloat_TargetFloat_167;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Random Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Writes local_Nahoru from a 0 to 1 draw and continues to Relay_Input_61; Relay_In_172 writes
	/// the same field, so the later of the two wins.
	/// </summary>
	private void Relay_In_171()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("733f8f3d-7e05-4b3a-b8a5-0eb12149c6c6", "Set Random Float", new ContinueExecution(this.Relay_In_171)))
				{ return; }
			logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_171.In(logic_uScriptAct_SetRandomFloat_Min_171, logic_uScriptAct_SetRandomFloat_Max_171, out logic_uScriptAct_SetRandomFloat_TargetFloat_171);
			local_Nahoru_System_Single = (System.Single)logic_uScriptAct_SetRandomFloat_TargetFloat_171;
			bool logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_171_Out = logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_171.Out;
			
			if ( logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_171_Out == true )
			{
				Relay_Input_61();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Random Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Same kind of draw as Relay_In_171, but it continues to Relay_In_150 and so scales AnchorV.
	/// </summary>
	private void Relay_In_172()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("97e951d3-df25-4569-91a1-d4f112159dd3", "Set Random Float", new ContinueExecution(this.Relay_In_172)))
				{ return; }
			logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_172.In(logic_uScriptAct_SetRandomFloat_Min_172, logic_uScriptAct_SetRandomFloat_Max_172, out logic_uScriptAct_SetRandomFloat_TargetFloat_172);
			local_Nahoru_System_Single = (System.Single)logic_uScriptAct_SetRandomFloat_TargetFloat_172;
			bool logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_172_Out = logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_172.Out;
			
			if ( logic_uScriptAct_SetRandomFloat_uScriptAct_SetRandomFloat_172_Out == true )
			{
				Relay_In_150();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Random Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Destroys the Destroy object with a delay of DelayTime_174 (0), then raises the wait flag so
	/// that Update polls Relay_WaitOneTick_174 on the following frames.
	/// </summary>
	private void Relay_In_174()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("df297293-4aaf-44b7-9dba-bbf165c7e86b", "Destroy", new ContinueExecution(this.Relay_In_174)))
				{ return; }
			// Target list rebuilt from the current Destroy on each call.
			System.Collections.Generic.List<UnityEngine.GameObject> local_220_UnityEngine_GameObject_previous = new System.Collections.Generic.List<UnityEngine.GameObject>();
			if (Destroy_previous != Destroy || !m_RegisteredForEvents)
			{
				Destroy_previous = Destroy;
			}
			local_220_UnityEngine_GameObject_previous.Add(Destroy);
			logic_uScriptAct_Destroy_Target_174 = local_220_UnityEngine_GameObject_previous.ToArray();
			logic_uScriptAct_Destroy_uScriptAct_Destroy_174.In(logic_uScriptAct_Destroy_Target_174, logic_uScriptAct_Destroy_DelayTime_174);
			// Raised unconditionally: no Out flag is read, and nothing further is chained from
			// this node.
			logic_uScriptAct_Destroy_WaitOneTick_174 = true;
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Called from Update, not from the graph, and without a debug check. It rebuilds the target
	/// from the current Destroy and lets the node decide whether to keep waiting.
	/// </summary>
	private void Relay_WaitOneTick_174()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			System.Collections.Generic.List<UnityEngine.GameObject> local_220_UnityEngine_GameObject_previous = new System.Collections.Generic.List<UnityEngine.GameObject>();
			if (Destroy_previous != Destroy || !m_RegisteredForEvents)
			{
				Destroy_previous = Destroy;
			}
			local_220_UnityEngine_GameObject_previous.Add(Destroy);
			logic_uScriptAct_Destroy_Target_174 = local_220_UnityEngine_GameObject_previous.ToArray();
			// The flag takes the node's answer, so Update stops calling this once WaitOneTick
			// returns false.
			logic_uScriptAct_Destroy_WaitOneTick_174 = logic_uScriptAct_Destroy_uScriptAct_Destroy_174.WaitOneTick();
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Example: a CameraDistance of 25 is greater than B_175 (20), so Relay_In_174 destroys the
	/// Destroy object; 20 exactly, or 15, takes no branch, because only GreaterThan is read.
	/// </summary>
	private void Relay_In_175()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("46e50de2-edba-48b4-bd07-4f4787218606", "Compare Float", new ContinueExecution(this.Relay_In_175)))
				{ return; }
			logic_uScriptCon_CompareFloat_A_175 = (System.Single)CameraDistance;
			logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_175.In(logic_uScriptCon_CompareFloat_A_175, logic_uScriptCon_CompareFloat_B_175);
			bool logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_175_GreaterThan = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_175.GreaterThan;
			
			if ( logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_175_GreaterThan == true )
			{
				Relay_In_174();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Compare Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// First step of the duplicate check fired by gate 191. It collects active objects carrying
	/// tag_179 into local_180 and always continues to Relay_In_181, since there is no output flag
	/// to test.
	/// </summary>
	private void Relay_FindGameObjectsWithTag_179()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("b841836a-73d6-420a-b686-35086e20db0e", "UnityEngine.GameObject", new ContinueExecution(this.Relay_FindGameObjectsWithTag_179)))
				{ return; }
			// Unity returns an empty array when no active object has the tag, so local_180 can be
			// empty and the following steps then run on an empty list.
			method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_179 = (UnityEngine.GameObject[])(UnityEngine.GameObject.FindGameObjectsWithTag(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_tag_179));
			local_180_UnityEngine_GameObjectArray = (UnityEngine.GameObject[])method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_179;
			Relay_In_181();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at UnityEngine.GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Boxes each found object into an object array for the Convert List to String node, which
	/// joins their names with ", " and CleanNames set, writing the result to local_183.
	/// </summary>
	private void Relay_In_181()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("542dadf1-78d3-4c87-b53f-1f1b3bd97cdf", "Convert List to String", new ContinueExecution(this.Relay_In_181)))
				{ return; }
			System.Collections.Generic.List<System.Object> uniqueVariableName = new System.Collections.Generic.List<System.Object>();
// An empty local_180 adds nothing here, leaving an empty target for the node.
foreach (UnityEngine.GameObject item in local_180_UnityEngine_GameObjectArray){uniqueVariableName.Add((System.Object)item);}
logic_uScriptAct_ConvertListToString_Target_181 = uniqueVariableName.ToArray();
			logic_uScriptAct_ConvertListToString_uScriptAct_ConvertListToString_181.In(logic_uScriptAct_ConvertListToString_Target_181, logic_uScriptAct_ConvertListToString_Delimiter_181, logic_uScriptAct_ConvertListToString_CleanNames_181, out logic_uScriptAct_ConvertListToString_Result_181);
			local_183_System_String = (System.String)logic_uScriptAct_ConvertListToString_Result_181;
			bool logic_uScriptAct_ConvertListToString_uScriptAct_ConvertListToString_181_Out = logic_uScriptAct_ConvertListToString_uScriptAct_ConvertListToString_181.Out;
			
			if ( logic_uScriptAct_ConvertListToString_uScriptAct_ConvertListToString_181_Out == true )
			{
				Relay_In_182();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Convert List to String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Only Different leads on. Two tagged objects give a joined string containing the delimiter,
	/// which differs from local_187, so Relay_Last_184 destroys the last one found; a single object
	/// whose cleaned name is not local_187 differs too and is destroyed. An empty result also
	/// differs and reaches Relay_Last_184 with an empty list.
	/// </summary>
	private void Relay_In_182()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("84076376-c127-4d87-a575-18fc012fe4c0", "Compare String", new ContinueExecution(this.Relay_In_182)))
				{ return; }
			logic_uScriptCon_CompareString_A_182 = (System.String)local_183_System_String;
logic_uScriptCon_CompareString_B_182 = (System.String)local_187_System_String;
			logic_uScriptCon_CompareString_uScriptCon_CompareString_182.In(logic_uScriptCon_CompareString_A_182, logic_uScriptCon_CompareString_B_182);
			bool logic_uScriptCon_CompareString_uScriptCon_CompareString_182_Different = logic_uScriptCon_CompareString_uScriptCon_CompareString_182.Different;
			
			if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_182_Different == true )
			{
				Relay_Last_184();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Copies local_180 into the node's list and asks for its first entry; the chosen object
	/// becomes local_185 and, if Out is set, goes to Relay_In_186 to be destroyed.
	/// </summary>
	private void Relay_First_184()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("97302515-b485-444a-ae25-5d68343f802d", "Access List (GameObject)", new ContinueExecution(this.Relay_First_184)))
				{ return; }
			System.Collections.Generic.List<UnityEngine.GameObject> uniqueVariableName = new System.Collections.Generic.List<UnityEngine.GameObject>();
// AddRange followed by ToArray hands the node a new array, so local_180 itself is never passed in.
uniqueVariableName.AddRange(local_180_UnityEngine_GameObjectArray);
logic_uScriptAct_AccessListGameObject_GameObjectList_184 = uniqueVariableName.ToArray();
			logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.First(logic_uScriptAct_AccessListGameObject_GameObjectList_184, logic_uScriptAct_AccessListGameObject_Index_184, out logic_uScriptAct_AccessListGameObject_GameObj_184);
			local_185_UnityEngine_GameObject = (UnityEngine.GameObject)logic_uScriptAct_AccessListGameObject_GameObj_184;
			// Mirror of local_185 refreshed right after the pick, the same way Relay_In_186
			// refreshes it.
			if (local_185_UnityEngine_GameObject_previous != local_185_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_185_UnityEngine_GameObject_previous = local_185_UnityEngine_GameObject;
			}
			
			bool logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184_Out = logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.Out;
			
			if ( logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184_Out == true )
			{
				Relay_In_186();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Access List (GameObject).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// The access mode the duplicate check uses: it takes the last entry of the search result, then
	/// destroys it through Relay_In_186 if Out is set.
	/// </summary>
	private void Relay_Last_184()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("97302515-b485-444a-ae25-5d68343f802d", "Access List (GameObject)", new ContinueExecution(this.Relay_Last_184)))
				{ return; }
			System.Collections.Generic.List<UnityEngine.GameObject> uniqueVariableName = new System.Collections.Generic.List<UnityEngine.GameObject>();
uniqueVariableName.AddRange(local_180_UnityEngine_GameObjectArray);
logic_uScriptAct_AccessListGameObject_GameObjectList_184 = uniqueVariableName.ToArray();
			logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.Last(logic_uScriptAct_AccessListGameObject_GameObjectList_184, logic_uScriptAct_AccessListGameObject_Index_184, out logic_uScriptAct_AccessListGameObject_GameObj_184);
			local_185_UnityEngine_GameObject = (UnityEngine.GameObject)logic_uScriptAct_AccessListGameObject_GameObj_184;
			if (local_185_UnityEngine_GameObject_previous != local_185_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_185_UnityEngine_GameObject_previous = local_185_UnityEngine_GameObject;
			}
			
			bool logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184_Out = logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.Out;
			
			if ( logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184_Out == true )
			{
				Relay_In_186();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Access List (GameObject).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Same as Relay_First_184 except that the node's Random mode picks the entry.
	/// </summary>
	private void Relay_Random_184()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("97302515-b485-444a-ae25-5d68343f802d", "Access List (GameObject)", new ContinueExecution(this.Relay_Random_184)))
				{ return; }
			System.Collections.Generic.List<UnityEngine.GameObject> uniqueVariableName = new System.Collections.Generic.List<UnityEngine.GameObject>();
uniqueVariableName.AddRange(local_180_UnityEngine_GameObjectArray);
logic_uScriptAct_AccessListGameObject_GameObjectList_184 = uniqueVariableName.ToArray();
			logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.Random(logic_uScriptAct_AccessListGameObject_GameObjectList_184, logic_uScriptAct_AccessListGameObject_Index_184, out logic_uScriptAct_AccessListGameObject_GameObj_184);
			local_185_UnityEngine_GameObject = (UnityEngine.GameObject)logic_uScriptAct_AccessListGameObject_GameObj_184;
			if (local_185_UnityEngine_GameObject_previous != local_185_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_185_UnityEngine_GameObject_previous = local_185_UnityEngine_GameObject;
			}
			
			bool logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184_Out = logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.Out;
			
			if ( logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184_Out == true )
			{
				Relay_In_186();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Access List (GameObject).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Same as Relay_First_184 except that the node's AtIndex mode picks the entry, with Index_184
	/// passed in.
	/// </summary>
	private void Relay_AtIndex_184()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("97302515-b485-444a-ae25-5d68343f802d", "Access List (GameObject)", new ContinueExecution(this.Relay_AtIndex_184)))
				{ return; }
			System.Collections.Generic.List<UnityEngine.GameObject> uniqueVariableName = new System.Collections.Generic.List<UnityEngine.GameObject>();
uniqueVariableName.AddRange(local_180_UnityEngine_GameObjectArray);
logic_uScriptAct_AccessListGameObject_GameObjectList_184 = uniqueVariableName.ToArray();
			logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.AtIndex(logic_uScriptAct_AccessListGameObject_GameObjectList_184, logic_uScriptAct_AccessListGameObject_Index_184, out logic_uScriptAct_AccessListGameObject_GameObj_184);
			local_185_UnityEngine_GameObject = (UnityEngine.GameObject)logic_uScriptAct_AccessListGameObject_GameObj_184;
			if (local_185_UnityEngine_GameObject_previous != local_185_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_185_UnityEngine_GameObject_previous = local_185_UnityEngine_GameObject;
			}
			
			bool logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184_Out = logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184.Out;
			
			if ( logic_uScriptAct_AccessListGameObject_uScriptAct_AccessListGameObject_184_Out == true )
			{
				Relay_In_186();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Access List (GameObject).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Destroys local_185 with a delay of 0 and raises the 186 wait flag, mirroring Relay_In_174
	/// for the object the access node picked.
	/// </summary>
	private void Relay_In_186()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("d62d1a7a-2e98-4294-a426-c29df5b48c52", "Destroy", new ContinueExecution(this.Relay_In_186)))
				{ return; }
			// One-element list rebuilt from the current local_185 on each call.
			System.Collections.Generic.List<UnityEngine.GameObject> local_219_UnityEngine_GameObject_previous = new System.Collections.Generic.List<UnityEngine.GameObject>();
			if (local_185_UnityEngine_GameObject_previous != local_185_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_185_UnityEngine_GameObject_previous = local_185_UnityEngine_GameObject;
			}
			local_219_UnityEngine_GameObject_previous.Add(local_185_UnityEngine_GameObject);
			logic_uScriptAct_Destroy_Target_186 = local_219_UnityEngine_GameObject_previous.ToArray();
			logic_uScriptAct_Destroy_uScriptAct_Destroy_186.In(logic_uScriptAct_Destroy_Target_186, logic_uScriptAct_Destroy_DelayTime_186);
			logic_uScriptAct_Destroy_WaitOneTick_186 = true;
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Polled by Update. It rebuilds the target from local_185, which a later search may have
	/// replaced, before asking the node whether to keep waiting.
	/// </summary>
	private void Relay_WaitOneTick_186()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			System.Collections.Generic.List<UnityEngine.GameObject> local_219_UnityEngine_GameObject_previous = new System.Collections.Generic.List<UnityEngine.GameObject>();
			if (local_185_UnityEngine_GameObject_previous != local_185_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_185_UnityEngine_GameObject_previous = local_185_UnityEngine_GameObject;
			}
			local_219_UnityEngine_GameObject_previous.Add(local_185_UnityEngine_GameObject);
			logic_uScriptAct_Destroy_Target_186 = local_219_UnityEngine_GameObject_previous.ToArray();
			logic_uScriptAct_Destroy_WaitOneTick_186 = logic_uScriptAct_Destroy_uScriptAct_Destroy_186.WaitOneTick();
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Gate 191's output: each time the gate fires, the tag search and duplicate check run once.
	/// </summary>
	private void Relay_Out_191()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("882b32cf-6628-4015-aa21-ea9af416dbc4", "Timed Gate", new ContinueExecution(this.Relay_Out_191)))
				{ return; }
			Relay_FindGameObjectsWithTag_179();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Timed Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Feeds gate 191 its duration of 1 and its start-open setting; the gate's own Out event, not
	/// this method, continues the chain.
	/// </summary>
	private void Relay_In_191()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("882b32cf-6628-4015-aa21-ea9af416dbc4", "Timed Gate", new ContinueExecution(this.Relay_In_191)))
				{ return; }
			logic_uScriptCon_TimedGate_uScriptCon_TimedGate_191.In(logic_uScriptCon_TimedGate_Duration_191, logic_uScriptCon_TimedGate_StartOpen_191);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Timed Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Parents the Destroy object under local_196, rebuilding the target list from Destroy on each
	/// call, then goes to Relay_True_106 when the node reports Out.
	/// </summary>
	private void Relay_In_197()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("2b020cb7-a6bd-4303-b2ee-9a507cf0b889", "Set Parent", new ContinueExecution(this.Relay_In_197)))
				{ return; }
			System.Collections.Generic.List<UnityEngine.GameObject> local_225_UnityEngine_GameObject_previous = new System.Collections.Generic.List<UnityEngine.GameObject>();
			if (Destroy_previous != Destroy || !m_RegisteredForEvents)
			{
				Destroy_previous = Destroy;
			}
			local_225_UnityEngine_GameObject_previous.Add(Destroy);
			logic_uScriptAct_SetParent_Target_197 = local_225_UnityEngine_GameObject_previous.ToArray();
			if (local_196_UnityEngine_GameObject_previous != local_196_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_196_UnityEngine_GameObject_previous = local_196_UnityEngine_GameObject;
			}
			logic_uScriptAct_SetParent_Parent_197 = (UnityEngine.GameObject)local_196_UnityEngine_GameObject;
			logic_uScriptAct_SetParent_uScriptAct_SetParent_197.In(logic_uScriptAct_SetParent_Target_197, logic_uScriptAct_SetParent_Parent_197);
			
			bool logic_uScriptAct_SetParent_uScriptAct_SetParent_197_Out = logic_uScriptAct_SetParent_uScriptAct_SetParent_197.Out;
			
			if ( logic_uScriptAct_SetParent_uScriptAct_SetParent_197_Out == true )
			{
				Relay_True_106();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Parent.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Second start listener: hands straight to Relay_Inactive_209 without a counted relay call of
	/// its own.
	/// </summary>
	private void Relay_uScriptStart_204()
	{
		if (CheckDebugBreak("d3a40287-d8bb-40de-99ec-1352c720f6ee", "uScript Events", new ContinueExecution(this.Relay_uScriptStart_204)))
			{ return; }
		Relay_Inactive_209();
	}
	
	/// <summary>
	/// Late start of the second listener reaches only the debug check.
	/// </summary>
	private void Relay_uScriptLateStart_204()
	{
		if (CheckDebugBreak("d3a40287-d8bb-40de-99ec-1352c720f6ee", "uScript Events", new ContinueExecution(this.Relay_uScriptLateStart_204)))
			{ return; }
	}

	/// <summary>
	/// Draws local_206 between Min_205 and Max_205 and passes it to Relay_In_207 when the node
	/// reports Out.
	/// </summary>
	private void Relay_In_205()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("4cdbd26f-6777-4661-a8f7-d3e3e04850a2", "Set Random Int", new ContinueExecution(this.Relay_In_205)))
				{ return; }
			logic_uScriptAct_SetRandomInt_uScriptAct_SetRandomInt_205.In(logic_uScriptAct_SetRandomInt_Min_205, logic_uScriptAct_SetRandomInt_Max_205, out logic_uScriptAct_SetRandomInt_TargetInt_205);
			local_206_System_Int32 = (System.Int32)logic_uScriptAct_SetRandomInt_TargetInt_205;
			bool logic_uScriptAct_SetRandomInt_uScriptAct_SetRandomInt_205_Out = logic_uScriptAct_SetRandomInt_uScriptAct_SetRandomInt_205.Out;
			
			if ( logic_uScriptAct_SetRandomInt_uScriptAct_SetRandomInt_205_Out == true )
			{
				Relay_In_207();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Random Int.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Example: a draw of 1 equals B_207 and runs Relay_Active_211; any other draw ends the chain
	/// with nothing done.
	/// </summary>
	private void Relay_In_207()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("757ae943-2959-493f-9960-cfc5dccbd965", "Compare Int", new ContinueExecution(this.Relay_In_207)))
				{ return; }
			logic_uScriptCon_CompareInt_A_207 = (System.Int32)local_206_System_Int32;
			logic_uScriptCon_CompareInt_uScriptCon_CompareInt_207.In(logic_uScriptCon_CompareInt_A_207, logic_uScriptCon_CompareInt_B_207);
			bool logic_uScriptCon_CompareInt_uScriptCon_CompareInt_207_EqualTo = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_207.EqualTo;
			
			if ( logic_uScriptCon_CompareInt_uScriptCon_CompareInt_207_EqualTo == true )
			{
				Relay_Active_211();
			}
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Compare Int.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
}
