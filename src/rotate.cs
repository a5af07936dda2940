/*
 * Sets objects' Z angle from a filtered value. In stores the caller's objects, filter constant and
 * target float. Relay_Filter_2 passes the target and constant to a FilterFloat node, and
 * Relay_In_1 hands that node's output to a SetGameObjectRotation node as the Z angle. When that
 * node reports Out, Relay_Connection_6 raises the Out event. The relays share data through the
 * external_ and local_0 fields rather than arguments, count themselves against a cap of 1000 in
 * relayCallCount, and can pause at an editor breakpoint and be resumed from Update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName("Rotate","")]
[System.Serializable]
public class rotate : uScriptLogic {
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Each counted relay increments this before comparing it with 1000; Update sets it back to
   /// zero.
   /// </summary>
   private int relayCallCount = 0;
   private const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set by CheckDebugBreak when it pauses execution. While it is true, every CheckDebugBreak call
   /// returns true, so any relay reached before the resume stops at once.
   /// </summary>
   private bool m_Breakpoint = false;
   /// <summary>
   /// Relay for Update to call again after a breakpoint; null when nothing is paused.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// FilterFloat output, read by Relay_In_1 as the Z angle and shown in the editor by
   /// UpdateEditorValues.
   /// </summary>
   private float local_0_System_Single = (float)0;
   /// <summary>
   /// Values captured by In: external_7 is the object array, external_5 the filter constant and
   /// external_4 the target float.
   /// </summary>
   private GameObject[]  external_7 = new GameObject[] {};
   private float external_5 = (float)0;
   private float external_4 = (float)0;
   //pointer to script instanced logic node
   private uScriptAct_SetGameObjectRotation logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_1 = new uScriptAct_SetGameObjectRotation( );
   /// <summary>
   /// Only Target and ZDegrees are reassigned, in Relay_In_1. X and Y therefore stay 0, no axis is
   /// ignored, Space.Self is used and the angles are not applied as an offset.
   /// </summary>
   GameObject[] logic_uScriptAct_SetGameObjectRotation_Target_1 = new GameObject[] {};
   float logic_uScriptAct_SetGameObjectRotation_XDegrees_1 = 0f;
   float logic_uScriptAct_SetGameObjectRotation_YDegrees_1 = 0f;
   float logic_uScriptAct_SetGameObjectRotation_ZDegrees_1 = (float)0;
   bool logic_uScriptAct_SetGameObjectRotation_IgnoreX_1 = (bool)false;
   bool logic_uScriptAct_SetGameObjectRotation_IgnoreY_1 = (bool)false;
   bool logic_uScriptAct_SetGameObjectRotation_IgnoreZ_1 = (bool)false;
   UnityEngine.Space logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_1 = UnityEngine.Space.Self;
   bool logic_uScriptAct_SetGameObjectRotation_AsOffset_1 = (bool)false;
   bool logic_uScriptAct_SetGameObjectRotation_Out_1 = true;
   //pointer to script instanced logic node
   private uScriptAct_FilterFloat logic_uScriptAct_FilterFloat_uScriptAct_FilterFloat_2 = new uScriptAct_FilterFloat( );
   /// <summary>
   /// Refreshed from external_4 and external_5 before every Filter or Reset call; Value receives
   /// the node's result.
   /// </summary>
   float logic_uScriptAct_FilterFloat_Target_2 = (float)0;
   float logic_uScriptAct_FilterFloat_FilterConstant_2 = (float)0;
   float logic_uScriptAct_FilterFloat_Value_2 = (float)0;
   bool logic_uScriptAct_FilterFloat_Out_2 = true;
   
   
   // Event delegate signature
   public delegate void uScriptEventHandler(object sender, LogicEventArgs args);
   /// <summary>
   /// Raised by Relay_Connection_6 with a new LogicEventArgs; nothing is raised when no handler is
   /// attached.
   /// </summary>
   [FriendlyName("Out")]
   public event uScriptEventHandler Out;
   // Event arguments
   public class LogicEventArgs : EventArgs {}
   /// <summary>
   /// Type of the relay that CheckDebugBreak saves so Update can run it again.
   /// </summary>
   private delegate void ContinueExecution();

   private void SyncUnityHooks() {
      //Assign and run event listeners
      SyncEventListeners();
   }

   private void RegisterForUnityHooks() {
      //Register and run event listeners
      SyncEventListeners();
   }

   private void SyncEventListeners() {
   }

   private void UnregisterEventListeners() {
   }

   //instance the logic object classes
   public override void SetParent(GameObject g) {
      // Both node instances receive the same parent that the hosting component passes in from its
      // Awake.
      parentGameObject = g;
      logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_1.SetParent(g);
      logic_uScriptAct_FilterFloat_uScriptAct_FilterFloat_2.SetParent(g);
   }

   public void Awake() {
   }

   // Use this for initialization
   public void Start() {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   public void OnEnable() {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   public void OnDisable() {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   // Update is called once per frame
   public void Update() {
      // Starts the new frame's relay count at zero when the count stayed under the cap.
      if (this.relayCallCount < 1000 ) {
         this.relayCallCount = 0;
      }
      
      // Resumes a paused relay. m_Breakpoint is cleared before the call, so CheckDebugBreak can
      // find this node as the current breakpoint and let it run. The frame then ends without
      // refreshing editor values.
      if (m_ContinueExecution != null) {
         ContinueExecution call = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         call();
         return;
      }
      
      UpdateEditorValues();
      SyncEventListeners();
   }

   public void OnDestroy() {
   }

   [FriendlyName("In", "")]
   public void In(
      [FriendlyName("Object", "")]
         GameObject[]  Object,
      [FriendlyName("Filter", "")]
         float Filter,
      [FriendlyName("Target_float", "")]
         float Target_float
   ) {
      // The array reference is stored as given; Relay_In_1 copies it when it runs.
      external_7 = Object;
      external_5 = Filter;
      external_4 = Target_float;
      //relay event to the next node
      Relay_Filter_2();
   }

   private void Relay_In_1() {
      if (this.relayCallCount++ < 1000 ) {
         // A true result means execution is paused. The relay returns, and if the pause was set
         // just now, Update calls Relay_In_1 again on resume.
         if (CheckDebugBreak("984a1e2d-146c-452a-b6d7-05fee3cc9846", "Set Rotation", new ContinueExecution(this.Relay_In_1))) {
            return;
         }
         // Copies the stored objects into a new array so the rotation node does not hold the
         // caller's own array; a null Object makes AddRange throw ArgumentNullException.
         List<GameObject> gameObject1 = new List<GameObject>();
         gameObject1.AddRange(external_7);
         logic_uScriptAct_SetGameObjectRotation_Target_1 = gameObject1.ToArray();
         // The filtered value becomes the Z angle. For example, an output of 30 passes X 0, Y 0, Z
         // 30 to the node, in Space.Self and not as an offset.
         logic_uScriptAct_SetGameObjectRotation_ZDegrees_1 = local_0_System_Single;
         logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_1.In(logic_uScriptAct_SetGameObjectRotation_Target_1, logic_uScriptAct_SetGameObjectRotation_XDegrees_1, logic_uScriptAct_SetGameObjectRotation_YDegrees_1, logic_uScriptAct_SetGameObjectRotation_ZDegrees_1, logic_uScriptAct_SetGameObjectRotation_IgnoreX_1, logic_uScriptAct_SetGameObjectRotation_IgnoreY_1, logic_uScriptAct_SetGameObjectRotation_IgnoreZ_1, logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_1, logic_uScriptAct_SetGameObjectRotation_AsOffset_1);
         // if test 
         bool test_0 = logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_1.Out;
         // if true 
         if (test_0 == true) {
            // Continues to the Out event only when the rotation node reports its own Out as true.
            Relay_Connection_6();
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript rotate.uscript at Set Rotation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Same steps as Relay_Filter_2, but calls the node's Reset. It shares the Filter Float
   /// breakpoint id, so one breakpoint pauses either path.
   /// </summary>
   private void Relay_Reset_2() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("98c2a095-24e3-4efd-95af-314dc9939158", "Filter Float", new ContinueExecution(this.Relay_Reset_2))) {
            return;
         }
         logic_uScriptAct_FilterFloat_Target_2 = external_4;
         logic_uScriptAct_FilterFloat_FilterConstant_2 = external_5;
         logic_uScriptAct_FilterFloat_uScriptAct_FilterFloat_2.Reset(logic_uScriptAct_FilterFloat_Target_2, logic_uScriptAct_FilterFloat_FilterConstant_2, out logic_uScriptAct_FilterFloat_Value_2);
         local_0_System_Single = logic_uScriptAct_FilterFloat_Value_2;
         // if test 
         bool test_0 = logic_uScriptAct_FilterFloat_uScriptAct_FilterFloat_2.Out;
         // if true 
         if (test_0 == true) {
            Relay_In_1();
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript rotate.uscript at Filter Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void Relay_Filter_2() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("98c2a095-24e3-4efd-95af-314dc9939158", "Filter Float", new ContinueExecution(this.Relay_Filter_2))) {
            return;
         }
         // Target and constant are read from the fields on each call, so a relay resumed after a
         // pause uses what In stored last.
         logic_uScriptAct_FilterFloat_Target_2 = external_4;
         logic_uScriptAct_FilterFloat_FilterConstant_2 = external_5;
         logic_uScriptAct_FilterFloat_uScriptAct_FilterFloat_2.Filter(logic_uScriptAct_FilterFloat_Target_2, logic_uScriptAct_FilterFloat_FilterConstant_2, out logic_uScriptAct_FilterFloat_Value_2);
         // The output is stored before the Out test, so Relay_In_1 reads this call's result.
         local_0_System_Single = logic_uScriptAct_FilterFloat_Value_2;
         // if test 
         bool test_0 = logic_uScriptAct_FilterFloat_uScriptAct_FilterFloat_2.Out;
         // if true 
         if (test_0 == true) {
            Relay_In_1();
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript rotate.uscript at Filter Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Connection relays 3, 4, 5 and 7 only count toward the cap and offer a breakpoint; they pass
   /// nothing on.
   /// </summary>
   private void Relay_Connection_3() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("c7d4339a-eae7-4ef6-b5aa-3ad631b598e9", "", new ContinueExecution(this.Relay_Connection_3))) {
            return;
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript rotate.uscript at In.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void Relay_Connection_4() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("b827aab1-ad45-42b4-b838-fc339aafd033", "", new ContinueExecution(this.Relay_Connection_4))) {
            return;
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript rotate.uscript at Target_float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void Relay_Connection_5() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("b281e136-90c6-4bea-9247-087fee3fda06", "", new ContinueExecution(this.Relay_Connection_5))) {
            return;
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript rotate.uscript at Filter.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void Relay_Connection_6() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("dee3c7d3-32fa-420f-b261-f4a10fdc6e27", "", new ContinueExecution(this.Relay_Connection_6))) {
            return;
         }
         // send event
         if ( Out != null ) {
            // End of the chain: Out subscribers are notified after the breakpoint check passes.
            LogicEventArgs args = new LogicEventArgs();
            
            Out(this, args);
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript rotate.uscript at Out.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void Relay_Connection_7() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("9b408f34-70c7-458d-b944-c2e4ea9ce4d7", "", new ContinueExecution(this.Relay_Connection_7))) {
            return;
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript rotate.uscript at Object.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void UpdateEditorValues() {
      // The value is reported under two keys, the graph variable index and the node id.
      // CheckDebugBreak also calls this method so the editor shows current values at a pause.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("rotate.uscript:0", local_0_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("37ebc9e1-2c65-4bea-8ab9-38219715e5d7", local_0_System_Single);
   }

   /// <summary>
   /// Returns true when the calling relay must stop. Trace for a node with a breakpoint and no
   /// active pause: the first call records that node as current, pauses the editor, saves the relay
   /// and returns true. On resume, Update clears m_Breakpoint and calls the relay; this method
   /// finds the node current, clears it and returns false, so the node runs.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method) {
      // While a pause is pending, any relay reached stops at once and is not saved.
      if (m_Breakpoint) return true;
      if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid)) {
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid) {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            return false;
         }
         uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
         UpdateEditorValues();
         Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
         Debug.Break();
         m_ContinueExecution = new ContinueExecution(method);
         m_Breakpoint = true;
         return true;
      }
      return false;
   }
}
