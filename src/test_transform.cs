/*
 * Runs an event graph that, when the latest uScript master's uScript_Global raises uScriptStart,
 * calls iTween.MoveTo to move the scene object named "Cube" to (5, 0, 0) with a time of 1. Start
 * finds the cube by name; OnEnable and Start subscribe to the master's start events, and OnDisable
 * unsubscribes them. Relays share relayCallCount, capped at MaxRelayCallCount, and
 * CheckDebugBreak, which can pause the editor and park a relay in m_ContinueExecution for the next
 * Update to rerun. test_transform_Component forwards Unity's lifecycle calls to one test_transform
 * instance.
 */
using System;
using UnityEngine;
[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class test_transform : uScriptLogic
{
   private const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   private bool m_RegisteredForEvents = false;
   private ContinueExecution m_ContinueExecution = null;
   private bool m_Breakpoint = false;
   private delegate void ContinueExecution();
   private int relayCallCount = 0;
   /// <summary>
   /// The cube found by GameObject.Find in SyncUnityHooks; it is null if no active object of that
   /// name exists at that time.
   /// </summary>
   private UnityEngine.GameObject local_3_UnityEngine_GameObject = default(UnityEngine.GameObject);
   /// <summary>
   /// Copied from the current cube reference whenever it differs or events are unregistered.
   /// </summary>
   private UnityEngine.GameObject local_3_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
   private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0 = null;
   /// <summary>
   /// Ease type reported to the editor and written to the cube's iTween component by the
   /// _Set_Refresh method.
   /// </summary>
   private iTween.EaseType property_easeType_Detox_ScriptEditor_Parameter_easeType_5 = (iTween.EaseType)iTween.EaseType.easeInQuad;
   private UnityEngine.GameObject method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_1 = null;
   /// <summary>
   /// MoveTo destination (5, 0, 0); the next field is the time argument, 1.
   /// </summary>
   private UnityEngine.Vector3 method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_position_1 = new UnityEngine.Vector3(5f, (float)0, (float)0);
   private System.Single method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_time_1 = (float)1;
   /// <summary>
   /// Reads easeType from an iTween component on the cube, falling back to easeInQuad when the cube
   /// has none.
   /// </summary>
   iTween.EaseType property_easeType_Detox_ScriptEditor_Parameter_easeType_5_Get_Refresh()
   {
      iTween script = local_3_UnityEngine_GameObject.GetComponent<iTween>();
      if ( null!= script)
      {
         return script.easeType;
      }
      return (iTween.EaseType)iTween.EaseType.easeInQuad;
   }
   
   /// <summary>
   /// Copies the stored ease type onto the cube's iTween component if it has one; otherwise does
   /// nothing.
   /// </summary>
   void property_easeType_Detox_ScriptEditor_Parameter_easeType_5_Set_Refresh()
   {
      iTween script = local_3_UnityEngine_GameObject.GetComponent<iTween>();
      if ( null!= script)
      {
         script.easeType = property_easeType_Detox_ScriptEditor_Parameter_easeType_5;
      }
   }
   
   /// <summary>
   /// Called from Start. OnEnable has already set m_RegisteredForEvents, so the Find runs here only
   /// while the cube is still null, which it is on the first Start.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      if (null == local_3_UnityEngine_GameObject || m_RegisteredForEvents == false)
      {
         local_3_UnityEngine_GameObject = GameObject.Find("Cube");
      }
      if ((local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject) || m_RegisteredForEvents == false)
      {
         local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
      }
   }
   /// <summary>
   /// Called from OnEnable; it never looks up the cube and leaves that to Start.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ((local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject) || m_RegisteredForEvents == false)
      {
         local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
      }
   }
   /// <summary>
   /// Hooks the start events on the latest master, adding uScript_Global if it is missing; this
   /// also runs every Update, but acts only while the master is null or events are unregistered.
   /// </summary>
   void SyncEventListeners()
   {
      if (null == event_UnityEngine_GameObject_Instance_0 || m_RegisteredForEvents == false)
      {
         event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_0)
         {
            uScript_Global event_UnityEngine_GameObject_Instance_0_uScriptGlobal = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
            if (null == event_UnityEngine_GameObject_Instance_0_uScriptGlobal)
            {
               event_UnityEngine_GameObject_Instance_0_uScriptGlobal = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Global>();
            }
            if (null != event_UnityEngine_GameObject_Instance_0_uScriptGlobal)
            {
      
               event_UnityEngine_GameObject_Instance_0_uScriptGlobal.uScriptStart += Instance_uScriptStart_0;
               event_UnityEngine_GameObject_Instance_0_uScriptGlobal.uScriptLateStart += Instance_uScriptLateStart_0;
            }
         }
      }
   }
   
   /// <summary>
   /// Removes both start handlers from the bound master; the master and cube references are kept.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != event_UnityEngine_GameObject_Instance_0)
      {
         uScript_Global component = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
         if (null != component)
         {
            component.uScriptStart -= Instance_uScriptStart_0;
            component.uScriptLateStart -= Instance_uScriptLateStart_0;
         }
      }
   }
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
   }
   public void Awake()
   {
      
   }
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
   
   
	public void Update()
	{
      // Zeroes the relay count for this frame while it is below MaxRelayCallCount.
      if (relayCallCount < MaxRelayCallCount) 
	  {
         relayCallCount = 0;
	  }
      // Reruns a relay parked at a breakpoint and skips the rest of this frame; the flag is
      // cleared first so the rerun's CheckDebugBreak can pass.
      if (null != m_ContinueExecution) 
	  {
         ContinueExecution temp = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         temp.Invoke();
         return;
      }
      UpdateEditorValues();
      SyncEventListeners();
	}
	
   public void OnDestroy()
   {
      
   }
   
   /// <summary>
   /// Entry points from the master's start events: each zeroes the relay count while it is below
   /// the cap, then forwards to its relay.
   /// </summary>
   void Instance_uScriptStart_0(object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) 
      {
         relayCallCount = 0;
      }
      Relay_uScriptStart_0();
   }
   
   void Instance_uScriptLateStart_0(object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) 
      {
         relayCallCount = 0;
      }
      Relay_uScriptLateStart_0();
   }
   
   
   /// <summary>
   /// uScriptStart leads straight to the move.
   /// </summary>
   void Relay_uScriptStart_0()
   {
      if (true == CheckDebugBreak("06bc7239-788d-4af7-919d-d48522b8f61d", "uScript Events", new ContinueExecution(Relay_uScriptStart_0))) return;
      Relay_MoveTo_1();
   }
   
   void Relay_uScriptLateStart_0()
   {
      if (true == CheckDebugBreak("06bc7239-788d-4af7-919d-d48522b8f61d", "uScript Events", new ContinueExecution(Relay_uScriptLateStart_0))) return;
   }
   
   /// <summary>
   /// Updates the previous-cube record, binds the current cube as the target and starts the move
   /// with the stored position and time.
   /// </summary>
   void Relay_MoveTo_1()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("d1cf69f0-6e71-4f4a-8be0-8ca02ca96ec9", "iTween", new ContinueExecution(Relay_MoveTo_1))) return;
         
         if ((local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject) || m_RegisteredForEvents == false)
         {
            local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
         }
         method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_1 = local_3_UnityEngine_GameObject;
         iTween.MoveTo(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_target_1, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_position_1, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_time_1);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_transform.uscript at iTween.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Reports the cube and the ease type to the editor under three node keys, on each normal Update
   /// and before a breakpoint pause.
   /// </summary>
   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("test_transform.uscript:3", (object)local_3_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d5d60810-348f-466b-b33e-998faeda7d9f", (object)local_3_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("72d3ba79-3338-46ee-874a-5dda0c7500e0", (object)property_easeType_Detox_ScriptEditor_Parameter_easeType_5);
   }
   
   /// <summary>
   /// Same breakpoint protocol as in test_trans: true means stop. A relay paused here is stored and
   /// rerun by the next Update, where the matching CurrentBreakpoint is cleared and the relay
   /// proceeds.
   /// </summary>
   bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      if (m_Breakpoint) return true;
      if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid)) 
      { 
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {	//Unpause and proceed as normal
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
            Debug.Break();
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      } 
      return false;
   }
   
}
/// <summary>
/// MonoBehaviour wrapper that owns one test_transform and forwards Unity's lifecycle calls to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/test_transform")]
public class test_transform_Component : uScriptCode 
{
   public test_transform ExposedVariables = new test_transform();
   void Awake()
   {
      this.useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      
      //test the Runtime
      if (uScript_MasterComponent.Version != "1.CMR")
      {
         // On a runtime version mismatch the logic instance is dropped, so each later hook is
         // skipped, and the editor is paused.
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
		 ExposedVariables = null;
		 Debug.Break();
      }
      
   }
   
   void Start()
   {
      if (ExposedVariables != null) ExposedVariables.Start();
   }
   
   void OnEnable()
   {
      if (ExposedVariables != null) ExposedVariables.OnEnable();
   }
   
   void OnDisable()
   {
      if (ExposedVariables != null) ExposedVariables.OnDisable();
   }
   
   void Update()
   {
	  
      if (ExposedVariables != null) ExposedVariables.Update();
   }
   
   void OnDestroy()
   {
      if (ExposedVariables != null) ExposedVariables.OnDestroy();
   }
   
   
}
