/*
 * Moves one GameObject along X and Y. Input stores the axis amounts, the object and the space,
 * then relays to the translate step, which sums each axis, moves the object and fires Out. Each
 * relay counts against a limit of 1000, which Update resets while the count is under it. Any step
 * can stop at an editor breakpoint, kept as a continuation that the next Update runs in place of
 * its usual work. Otherwise, Update reports the move vector to the latest master component.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName("Translate2D","")]
[System.Serializable]
public class translate2d : uScriptLogic {
   private bool m_RegisteredForEvents = false;
   private int relayCallCount = 0;
   private const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   private bool m_Breakpoint = false;
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// The move: the X amounts summed, the Y amounts summed, no Z.
   /// </summary>
   private Vector3 local_0_UnityEngine_Vector3 = new Vector3( 0.0f , 0.0f , 0.0f );
   private Space external_1 = UnityEngine.Space.Self;
   private float[] external_2 = new float[0];
   private GameObject external_3 = null;
   private float[] external_4 = new float[0];
   private UnityEngine.Vector3 method_Detox_ScriptEditor_Plug_UnityEngine_Transform_translation_5 = new Vector3( 0.0f , 0.0f , 0.0f );
   private UnityEngine.Space method_Detox_ScriptEditor_Plug_UnityEngine_Transform_relativeTo_5 = UnityEngine.Space.Self;
   
   
   // Event delegate signature
   public delegate void uScriptEventHandler(object sender, LogicEventArgs args);
   [FriendlyName("Out")]
   public event uScriptEventHandler Out;
   // Event arguments
   public class LogicEventArgs : EventArgs {}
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
      parentGameObject = g;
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
      // A count under 1000 starts each frame at zero; a count that has reached the limit is kept,
      // so each later relay logs the loop warning instead of running.
      if (this.relayCallCount < 1000 ) {
         this.relayCallCount = 0;
      }
      
      // Resuming skips this frame's editor values; the step runs again and gets past its own
      // breakpoint, because CheckDebugBreak finds that breakpoint current.
      if (m_ContinueExecution != null) {
         ContinueExecution call = m_ContinueExecution;
         m_ContinueExecution = null;
         // Cleared before the call, or CheckDebugBreak would treat the resumed step as still
         // stopped and return at once.
         m_Breakpoint = false;
         call();
         return;
      }
      
      UpdateEditorValues();
      SyncEventListeners();
   }

   public void OnDestroy() {
   }

   [FriendlyName("Input", "")]
   public void Input(
      [FriendlyName("Relative", "")]
         Space Relative,
      [FriendlyName("osa_Y", "")]
         float[] osa_Y,
      [FriendlyName("Objekt", "")]
         GameObject Objekt,
      [FriendlyName("osa_X", "")]
         float[] osa_X
   ) {
      // The inputs are kept in fields, so a step that stopped at a breakpoint and resumed later
      // still moves with them.
      external_1 = Relative;
      external_2 = osa_Y;
      external_3 = Objekt;
      external_4 = osa_X;
      //relay event to the next node
      Relay_Translate_5();
   }

   private void Relay_Translate_5() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("077fe0d3-24c8-43c3-861a-99a55c98b5c1", "UnityEngine.Transform", new ContinueExecution(this.Relay_Translate_5))) {
            return;
         }
         // Each axis moves by the sum of its amounts, for example X {2} and Y {0} give (2, 0, 0).
         local_0_UnityEngine_Vector3 = new Vector3(0f, 0f, 0f);
         // With osa_X {1, -3} and osa_Y {0.5, 0.5} the move is (-2, 1, 0); an empty array leaves
         // its axis at zero.
         foreach (float amount in external_4) local_0_UnityEngine_Vector3.x += amount;
         foreach (float amount in external_2) local_0_UnityEngine_Vector3.y += amount;
         method_Detox_ScriptEditor_Plug_UnityEngine_Transform_translation_5 = local_0_UnityEngine_Vector3;
         method_Detox_ScriptEditor_Plug_UnityEngine_Transform_relativeTo_5 = external_1;
         // A null object is not moved, yet Out still fires below.
         if (external_3 != null) {
            // Space.Self moves along the object's own rotated axes, Space.World along the scene's.
            external_3.transform.Translate(method_Detox_ScriptEditor_Plug_UnityEngine_Transform_translation_5, method_Detox_ScriptEditor_Plug_UnityEngine_Transform_relativeTo_5);
         }
         Relay_Connection_6();
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript translate2d.uscript at UnityEngine.Transform.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void Relay_Connection_6() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("18865fda-7869-4eac-8906-87143fd51675", "", new ContinueExecution(this.Relay_Connection_6))) {
            return;
         }
         // send event
         if ( Out != null ) {
            LogicEventArgs args = new LogicEventArgs();
            
            Out(this, args);
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript translate2d.uscript at Out.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void UpdateEditorValues() {
      // The same vector goes to the master under two keys, and either key reads it back.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("translate2d.uscript:0", local_0_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f0ec088b-fe8c-4c60-b4f9-a8d7210b6039", local_0_UnityEngine_Vector3);
   }

   private bool CheckDebugBreak(string guid, string name, ContinueExecution method) {
      // While the node is stopped, every step returns here, so nothing else in the node runs until
      // the continuation does.
      if (m_Breakpoint) return true;
      if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid)) {
         // The second arrival at the current breakpoint is the resume: it clears the mark and lets
         // the step run.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid) {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            return false;
         }
         uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
         UpdateEditorValues();
         Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
         Debug.Break();
         // Kept so the next Update can rerun this step; returning true makes the caller return
         // before it does any work.
         m_ContinueExecution = new ContinueExecution(method);
         m_Breakpoint = true;
         return true;
      }
      return false;
   }
}
