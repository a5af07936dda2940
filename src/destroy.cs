/*
 * Watches 2D trigger events on the object this graph is attached to, and when another object
 * enters with the required tag, destroys that object. Entering objects flow from the trigger
 * handlers into local_2_UnityEngine_GameObject, then through the tag test node and into the
 * destroy node, whose WaitOneTick result is polled from Update until it returns false. A shared
 * relayCallCount caps chained relay calls between resets, and CheckDebugBreak can pause any node
 * and resume it on a later Update through m_ContinueExecution. SetParent must run before Start,
 * because SyncUnityHooks reads parentGameObject to find the object whose trigger events it
 * subscribes to.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Object = UnityEngine.Object;
using Time = UnityEngine.Time;

/// <summary>
/// Holds all graph state as plain fields. destroy_Component creates one instance, calls Awake and
/// SetParent from its own Awake, and forwards the other Unity callbacks only while the instance is
/// non-null, which it stops being after a runtime version mismatch.
/// </summary>
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[Serializable]
public class destroy : uScriptLogic
{
   /// <summary>
   /// True between OnEnable/Start and OnDisable, and it decides whether RegisterForUnityHooks
   /// subscribes again or does nothing.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   /// <summary>
   /// Limit on relay calls between counter resets; any relay reached after the limit logs a warning
   /// instead of running its node.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   /// <summary>
   /// Stores the owning object and hands it to both logic nodes; SyncUnityHooks later reads
   /// parentGameObject to pick the trigger source.
   /// </summary>
   public override void SetParent(GameObject g)
   {
   parentGameObject = g;
   logic_uScriptAct_Destroy_uScriptAct_Destroy_0.SetParent(g);
   logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_4.SetParent(g);
   }
   private GameObject parentGameObject;

//externals

   private uScript_GUI thisScriptsOnGuiListener;

//local variables

   private GameObject local_2_UnityEngine_GameObject = default(GameObject);
   /// <summary>
   /// Only compared with and assigned from the current value; each relay copies the current object
   /// here when they differ or while unregistered.
   /// </summary>
   private GameObject local_2_UnityEngine_GameObject_previous = null;

//local variables for event nodes
   private GameObject owner_Connection_1 = null;

//owner nodes
   private delegate void ContinueExecution();
   /// <summary>
   /// A node paused at a breakpoint, kept so that Update can call it again on a later frame.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// While true, CheckDebugBreak reports a break for every node, so nothing else runs until Update
   /// clears it.
   /// </summary>
   private bool m_Breakpoint = false;
   private int relayCallCount = 0;

//logic nodes
   private uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_0 = new uScriptAct_Destroy( );
   /// <summary>
   /// Rebuilt as a one-element array holding the current object each time the destroy node or its
   /// wait poll runs.
   /// </summary>
   private GameObject[] logic_uScriptAct_Destroy_Target_0 = new GameObject[] {};
   private float logic_uScriptAct_Destroy_DelayTime_0 = (float)0;
   private bool logic_uScriptAct_Destroy_Out_0 = (bool)true;
   private bool logic_uScriptAct_Destroy_ObjectsDestroyed_0 = (bool)true;
   /// <summary>
   /// Set true after the destroy node fires; Update keeps calling Relay_WaitOneTick_0 while this
   /// stays true.
   /// </summary>
   private bool logic_uScriptAct_Destroy_WaitOneTick_0 = (bool)false;
   private uScriptCon_GameObjectHasTag logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_4 = new uScriptCon_GameObjectHasTag( );
   private GameObject logic_uScriptCon_GameObjectHasTag_GameObject_4 = default(GameObject);
   /// <summary>
   /// The tag list handed to the tag test node, which Relay_In_4 branches on through HasTag.
   /// </summary>
   private string[] logic_uScriptCon_GameObjectHasTag_Tag_4 = new string[] {"ostrov"};
   private bool logic_uScriptCon_GameObjectHasTag_HasAllTags_4 = (bool)true;
   private bool logic_uScriptCon_GameObjectHasTag_HasTag_4 = (bool)true;
   private bool logic_uScriptCon_GameObjectHasTag_MissingTags_4 = (bool)true;

//event nodes
   private int event_UnityEngine_GameObject_TimesToTrigger_3 = (int)0;
   private GameObject event_UnityEngine_GameObject_GameObject_3 = default(GameObject);
   /// <summary>
   /// Unity calls OnEnable before Start, and RegisterForUnityHooks skips subscribing while
   /// owner_Connection_1 is still null. The first subscription therefore happens here.
   /// owner_Connection_1 is set to the parent, a uScript_Triggers2D is fetched or added, and the
   /// three handlers are attached.
   /// </summary>
   private void SyncUnityHooks()
   {
         SyncEventListeners();

      if ( local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false) {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
      if ( null == owner_Connection_1 || m_RegisteredForEvents == false ) {
      owner_Connection_1 = parentGameObject;
      if ( null != owner_Connection_1 ) {
      uScript_Triggers2D component1 = owner_Connection_1.GetComponent<uScript_Triggers2D>() as uScript_Triggers2D;
      if (null == component1) 
      {
         component1 = owner_Connection_1.AddComponent<uScript_Triggers2D>() as uScript_Triggers2D;
      }
      // TimesToTrigger gets the event node's configured count, 0 here.
      if (null != component1                                    ) {component1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_3;
}   
      // Fetched again after a possible AddComponent, so this normally returns the same component
      // as component1.
      uScript_Triggers2D component2 = owner_Connection_1.GetComponent<uScript_Triggers2D>() as uScript_Triggers2D;
      if (null == component2) 
      {
         component2 = owner_Connection_1.AddComponent<uScript_Triggers2D>() as uScript_Triggers2D;
      }
      if (null != component2                                    ) {
         component2.OnEnterTrigger += new uScript_Triggers2D.uScriptEventHandler(Instance_OnEnterTrigger_3);
         component2.OnExitTrigger += new uScript_Triggers2D.uScriptEventHandler(Instance_OnExitTrigger_3);
         component2.WhileInsideTrigger += new uScript_Triggers2D.uScriptEventHandler(Instance_WhileInsideTrigger_3);
}   
      }
      }   
   }

   /// <summary>
   /// Runs from OnEnable. On the first enable owner_Connection_1 is still null, so nothing is
   /// attached. After an OnDisable it re-attaches the handlers to the same owner, because OnDisable
   /// clears m_RegisteredForEvents.
   /// </summary>
   private void RegisterForUnityHooks()
   {
         SyncEventListeners();

      if ( local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false) {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
      if ( false == m_RegisteredForEvents && null != owner_Connection_1 ) {
      uScript_Triggers2D component1 = owner_Connection_1.GetComponent<uScript_Triggers2D>() as uScript_Triggers2D;
      if (null == component1) 
      {
         component1 = owner_Connection_1.AddComponent<uScript_Triggers2D>() as uScript_Triggers2D;
      }
      if (null != component1                                    ) {component1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_3;
}   
      uScript_Triggers2D component2 = owner_Connection_1.GetComponent<uScript_Triggers2D>() as uScript_Triggers2D;
      if (null == component2) 
      {
         component2 = owner_Connection_1.AddComponent<uScript_Triggers2D>() as uScript_Triggers2D;
      }
      if (null != component2                                    ) {
         component2.OnEnterTrigger += new uScript_Triggers2D.uScriptEventHandler(Instance_OnEnterTrigger_3);
         component2.OnExitTrigger += new uScript_Triggers2D.uScriptEventHandler(Instance_OnExitTrigger_3);
         component2.WhileInsideTrigger += new uScript_Triggers2D.uScriptEventHandler(Instance_WhileInsideTrigger_3);
}   
      }   
   }

   private void SyncEventListeners()
   {
         //instance handlers can't be synced
   }

   /// <summary>
   /// Detaches the three handlers so a disabled graph gets no trigger callbacks. Removing a
   /// delegate built from the same method matches the one added earlier.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if ( null != owner_Connection_1 ) {
         uScript_Triggers2D component1 = owner_Connection_1.GetComponent<uScript_Triggers2D>() as uScript_Triggers2D;
         if ( null != component1 ) {
            component1.OnEnterTrigger -= new uScript_Triggers2D.uScriptEventHandler(Instance_OnEnterTrigger_3);
            component1.OnExitTrigger -= new uScript_Triggers2D.uScriptEventHandler(Instance_OnExitTrigger_3);
            component1.WhileInsideTrigger -= new uScript_Triggers2D.uScriptEventHandler(Instance_WhileInsideTrigger_3);
         }
      }
   }

/// <summary>
/// Use this for initialization
/// </summary>
   public void Awake()
   {
   }
/// <summary>
/// Start is called just before any of the Update methods is called the first time.
/// </summary>
   public void Start()
   {
         SyncUnityHooks();
         m_RegisteredForEvents = true;
   }

   public void OnEnable()
   {
         // Setting the flag after the call matters: RegisterForUnityHooks checks it is still false
         // before subscribing.
         RegisterForUnityHooks();
         m_RegisteredForEvents = true;
   }

   public void OnDisable()
   {
         UnregisterEventListeners();
         m_RegisteredForEvents = false;
   }
/// <summary>
///  Update is called every frame, if the MonoBehaviour is enabled.
/// </summary>
   public void Update()
   {
      // Restarts the relay budget for this frame, but only while it is below the limit. A count
      // that has reached the limit is left as is, so later relays keep taking the warning branch.
      if (relayCallCount < MaxRelayCallCount) {
      relayCallCount = 0;
      }
      // Breakpoint support
      if(m_ContinueExecution != null)
      {
         // Cleared before the call so the resumed node does not run twice. m_Breakpoint is reset
         // so CheckDebugBreak can let it continue. The early return skips the editor update and
         // wait poll for this frame.
         ContinueExecution current = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         current();
         return;
      }
      UpdateEditorValues();
      SyncEventListeners();
      // Drives the destroy node's wait after Relay_In_0, one poll per frame, until WaitOneTick
      // returns false.
      if ( logic_uScriptAct_Destroy_WaitOneTick_0 ) {
         Relay_WaitOneTick_0();
      }
   }
   public void OnDestroy()
   {
   }
   /// <summary>
   /// Each trigger handler resets the relay budget, copies the other object from the event args,
   /// and passes it to its relay. Only the enter relay goes on to the tag test.
   /// </summary>
   void Instance_OnEnterTrigger_3(object o, uScript_Triggers2D.TriggerEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) {
      relayCallCount = 0;
      }
      event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
      Relay_OnEnterTrigger_3();
   }
   void Instance_OnExitTrigger_3(object o, uScript_Triggers2D.TriggerEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) {
      relayCallCount = 0;
      }
      event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
      Relay_OnExitTrigger_3();
   }
   void Instance_WhileInsideTrigger_3(object o, uScript_Triggers2D.TriggerEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) {
      relayCallCount = 0;
      }
      event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
      Relay_WhileInsideTrigger_3();
   }
   /// <summary>
   /// Destroy node: wraps the current object in a one-element array and passes it with a delay of
   /// 0. It then turns on per-frame polling of WaitOneTick from Update.
   /// </summary>
   void Relay_In_0()
   {
      if (relayCallCount++ < MaxRelayCallCount) {
         if(CheckDebugBreak("06a71618-1b2f-48df-962b-636cb6bb1e46", "Destroy", Relay_In_0)) {
            return;
         }
         System.Collections.Generic.List<UnityEngine.GameObject> local_1_UnityEngine_GameObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
         if ( local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false) {
            local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
         }
         local_1_UnityEngine_GameObjectList.Add(local_2_UnityEngine_GameObject);
         logic_uScriptAct_Destroy_Target_0 = local_1_UnityEngine_GameObjectList.ToArray();
         logic_uScriptAct_Destroy_uScriptAct_Destroy_0.In(logic_uScriptAct_Destroy_Target_0, logic_uScriptAct_Destroy_DelayTime_0);
         logic_uScriptAct_Destroy_WaitOneTick_0  = true;
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript destroy.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
         }
   }

   /// <summary>
   /// Called from Update while the wait flag is set. The flag takes the node's WaitOneTick result,
   /// so polling stops on the first false.
   /// </summary>
   void Relay_WaitOneTick_0()
   {
      if (relayCallCount++ < MaxRelayCallCount) {
         System.Collections.Generic.List<UnityEngine.GameObject> local_1_UnityEngine_GameObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
         if ( local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false) {
            local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
         }
         local_1_UnityEngine_GameObjectList.Add(local_2_UnityEngine_GameObject);
         logic_uScriptAct_Destroy_Target_0 = local_1_UnityEngine_GameObjectList.ToArray();
         logic_uScriptAct_Destroy_WaitOneTick_0  = logic_uScriptAct_Destroy_uScriptAct_Destroy_0.WaitOneTick();
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript destroy.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
         }
   }

   /// <summary>
   /// Stores the entering object as the graph's current object, then runs the tag test on it.
   /// </summary>
   void Relay_OnEnterTrigger_3()
   {
      if(CheckDebugBreak("0328e82c-0173-469c-9aba-b1079e762ac1", "Trigger Events (2D)", Relay_OnEnterTrigger_3)) {
         return;
      }
      local_2_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_3;
      if ( local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false) {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
      Relay_In_4();
   }

   /// <summary>
   /// Exit and stay events only update the current object; no node runs after them.
   /// </summary>
   void Relay_OnExitTrigger_3()
   {
      if(CheckDebugBreak("0328e82c-0173-469c-9aba-b1079e762ac1", "Trigger Events (2D)", Relay_OnExitTrigger_3)) {
         return;
      }
      local_2_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_3;
      if ( local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false) {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
   }

   void Relay_WhileInsideTrigger_3()
   {
      if(CheckDebugBreak("0328e82c-0173-469c-9aba-b1079e762ac1", "Trigger Events (2D)", Relay_WhileInsideTrigger_3)) {
         return;
      }
      local_2_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_3;
      if ( local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false) {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
   }

   /// <summary>
   /// Tag test: feeds the current object and tag list to the condition node, then reads its HasTag
   /// output. The destroy node runs only when that output is true; otherwise the chain ends here.
   /// </summary>
   void Relay_In_4()
   {
      if (relayCallCount++ < MaxRelayCallCount) {
         if(CheckDebugBreak("7cd6eec4-3b65-4766-9117-0683cc170462", "GameObject Has Tag", Relay_In_4)) {
            return;
         }
         if ( local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false) {
            local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
         }
         logic_uScriptCon_GameObjectHasTag_GameObject_4 = local_2_UnityEngine_GameObject;
         logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_4.In(logic_uScriptCon_GameObjectHasTag_GameObject_4, logic_uScriptCon_GameObjectHasTag_Tag_4);
         bool test = logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_4.HasTag;
         if (test) 
         {
            Relay_In_0();
         }
      }
      else {
         uScriptDebug.Log("Possible infinite loop detected in uScript destroy.uscript at GameObject Has Tag.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
         }
   }
   /// <summary>
   /// Pushes the current object to the master component under two keys so the editor can show the
   /// node values.
   /// </summary>
   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("destroy.uscript:2", (object)local_2_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c21aa92a-b090-45ce-af48-ce702658ad78", (object)local_2_UnityEngine_GameObject);
   }
   /// <summary>
   /// Decides whether a node should pause. Example: a breakpoint is set on Relay_In_4's node and
   /// CurrentBreakpoint differs, so this records the id, pauses the editor, stores Relay_In_4 and
   /// returns true. On a later Update, Relay_In_4 runs again, CurrentBreakpoint now matches, it is
   /// cleared, and this returns false so the node proceeds.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      if(m_Breakpoint)
      {
         // A break already pending stops every node until Update resumes the stored one.
         return true;
      }
      if(uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
      {
         if(uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            // Matching id means this is the resumed call from Update, so the break is cleared and
            // execution goes on.
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + UnityEngine.Time.time);
            UnityEngine.Debug.Break();
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      return false;
   }
}
