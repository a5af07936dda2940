/*
 * On each global update tick, polls mouse button index 0 and reads the cursor position while the
 * button is held or pressed. On a press it also casts a ray from the camera found by name; when
 * the ray is obstructed, it starts a move node toward the hit point with a total time of 3. Events
 * enter through the uScript_Update component on the master object and through the move node's
 * Finished event. From there each Relay_ method runs one node, stores its outputs in the local_
 * fields and calls the next relay. All relays share relayCallCount, capped at 1000, and the
 * breakpoint state that lets Update resume a paused relay. The code expects Awake and SetParent
 * first, then OnEnable before Start, as Unity orders them.
 */
using System;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[System.Serializable]
public class test : uScriptLogic {
   /// <summary>
   /// False until OnEnable or Start completes, and again after OnDisable. While it is false, the
   /// sync methods repeat their lookups and subscription.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Shared by every counted relay. Update and Instance_OnUpdate_1 set it back to zero while it is
   /// under 1000.
   /// </summary>
   private int relayCallCount = 0;
   private const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   private bool m_Breakpoint = false;
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// local_4 holds the mouse position, local_5 the camera found by name, local_6 the last hit
   /// point and local_8 the last hit object. All four are reported to the editor.
   /// </summary>
   private UnityEngine.Vector2 local_4_UnityEngine_Vector2 = new UnityEngine.Vector2( 0.0f , 0.0f );
   private UnityEngine.Camera local_5_UnityEngine_Camera;
   private UnityEngine.Vector3 local_6_UnityEngine_Vector3 = new Vector3( 0.0f , 0.0f , 0.0f );
   /// <summary>
   /// Set to the object named Plane by SyncUnityHooks, then overwritten by the raycast hit object
   /// on each press. The _previous field records the last value seen.
   /// </summary>
   private UnityEngine.GameObject local_8_UnityEngine_GameObject = null;
   private UnityEngine.GameObject local_8_UnityEngine_GameObject_previous;
   /// <summary>
   /// Master GameObject that carries the uScript_Update component this graph listens to; null until
   /// SyncEventListeners finds it.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_1 = null;
   //pointer to script instanced logic node
   private uScriptAct_GetMousePosition logic_uScriptAct_GetMousePosition_uScriptAct_GetMousePosition_0 = new uScriptAct_GetMousePosition( );
   bool logic_uScriptAct_GetMousePosition_InvertY_0 = (bool)true;
   UnityEngine.Vector2 logic_uScriptAct_GetMousePosition_positionV2_0;
   float logic_uScriptAct_GetMousePosition_XPosition_0;
   float logic_uScriptAct_GetMousePosition_YPosition_0;
   UnityEngine.Vector3 logic_uScriptAct_GetMousePosition_position_0;
   bool logic_uScriptAct_GetMousePosition_Out_0 = true;
   //pointer to script instanced logic node
   private veldaNo_InputMouseButtonFilter logic_veldaNo_InputMouseButtonFilter_veldaNo_InputMouseButtonFilter_2 = new veldaNo_InputMouseButtonFilter( );
   int logic_veldaNo_InputMouseButtonFilter_index_2 = (int)0;
   bool logic_veldaNo_InputMouseButtonFilter_KeyHeld_2 = (bool)true;
   bool logic_veldaNo_InputMouseButtonFilter_KeyDown_2 = (bool)true;
   bool logic_veldaNo_InputMouseButtonFilter_KeyUp_2 = (bool)true;
   //pointer to script instanced logic node
   private uScriptAct_MoveToLocation logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_3 = new uScriptAct_MoveToLocation( );
   /// <summary>
   /// Before each call the location is replaced by the stored hit point; the other inputs keep
   /// their initial values.
   /// </summary>
   GameObject[] logic_uScriptAct_MoveToLocation_targetArray_3 = new GameObject[] {};
   UnityEngine.Vector3 logic_uScriptAct_MoveToLocation_location_3 = new Vector3( 0.0f , 0.0f , 0.0f );
   bool logic_uScriptAct_MoveToLocation_asOffset_3 = (bool)false;
   float logic_uScriptAct_MoveToLocation_totalTime_3 = (float)3;
   bool logic_uScriptAct_MoveToLocation_Out_3 = true;
   bool logic_uScriptAct_MoveToLocation_Cancelled_3 = true;
   //pointer to script instanced logic node
   private uScriptAct_RaycastFromCursor logic_uScriptAct_RaycastFromCursor_uScriptAct_RaycastFromCursor_7 = new uScriptAct_RaycastFromCursor( );
   UnityEngine.Camera logic_uScriptAct_RaycastFromCursor_Camera_7;
   float logic_uScriptAct_RaycastFromCursor_Distance_7 = (float)100;
   /// <summary>
   /// A LayerMask value of 1 sets only bit 0, the bit for layer 0.
   /// </summary>
   UnityEngine.LayerMask logic_uScriptAct_RaycastFromCursor_layerMask_7 = 1 ;
   bool logic_uScriptAct_RaycastFromCursor_include_7 = (bool)true;
   bool logic_uScriptAct_RaycastFromCursor_showRay_7 = (bool)false;
   UnityEngine.GameObject logic_uScriptAct_RaycastFromCursor_HitObject_7;
   float logic_uScriptAct_RaycastFromCursor_HitDistance_7;
   UnityEngine.Vector3 logic_uScriptAct_RaycastFromCursor_HitLocation_7;
   UnityEngine.Vector3 logic_uScriptAct_RaycastFromCursor_HitNormal_7;
   bool logic_uScriptAct_RaycastFromCursor_NotObstructed_7 = true;
   bool logic_uScriptAct_RaycastFromCursor_Obstructed_7 = true;
   
   
   private delegate void ContinueExecution();

   /// <summary>
   /// Called from Start. It syncs the listener, then finds the camera on the object named Main
   /// Camera and the object named Plane. GameObject.Find returns null when no active object has the
   /// name, which leaves the field null.
   /// </summary>
   private void SyncUnityHooks() {
      //Assign and run event listeners
      SyncEventListeners();
      // Runs the lookup only while the field is null or before the first registration, so a camera
      // already found is kept.
      if ((null ==  local_5_UnityEngine_Camera) || m_RegisteredForEvents == false) { 
         GameObject mainCamera = GameObject.Find( "Main Camera" );
         if ( null != mainCamera ) {
            local_5_UnityEngine_Camera = mainCamera.GetComponent<UnityEngine.Camera>();
         }
      }
      if ((null ==  local_8_UnityEngine_GameObject) || m_RegisteredForEvents == false) { 
         local_8_UnityEngine_GameObject = GameObject.Find( "Plane" );
      }
      if ((local_8_UnityEngine_GameObject_previous !=  local_8_UnityEngine_GameObject) || m_RegisteredForEvents == false) { 
         local_8_UnityEngine_GameObject_previous = local_8_UnityEngine_GameObject;
      }
   }

   private void RegisterForUnityHooks() {
      //Register and run event listeners
      SyncEventListeners();
      if ((local_8_UnityEngine_GameObject_previous !=  local_8_UnityEngine_GameObject) || m_RegisteredForEvents == false) { 
         local_8_UnityEngine_GameObject_previous = local_8_UnityEngine_GameObject;
      }
      
   }

   private void SyncEventListeners() {
      // Unity runs OnEnable before Start, so OnEnable subscribes while the flag is false. Start
      // then finds the flag set and an instance present, and adds no second handler. A master
      // destroyed later compares equal to null, so the next Update subscribes to the current
      // master.
      if (null == event_UnityEngine_GameObject_Instance_1 || m_RegisteredForEvents == false) {
         event_UnityEngine_GameObject_Instance_1 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_1) {
            // Reuses the master's uScript_Update component or adds one, so the OnUpdate event
            // exists to subscribe to.
            uScript_Update component = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Update>();
            if (null == component) {
               component = event_UnityEngine_GameObject_Instance_1.AddComponent<uScript_Update>();
            }
            if (null != component) {
               component.OnUpdate += Instance_OnUpdate_1;
            }
         }
      }
   }

   private void UnregisterEventListeners() {
      // Removes the handler from the master it was added to. The reference is kept, and the next
      // OnEnable, running with the flag false, subscribes again.
      if (null != event_UnityEngine_GameObject_Instance_1) {
         uScript_Update component = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Update>();
         if (null != component) {
            component.OnUpdate -= Instance_OnUpdate_1;
         }
      }
   }

   //instance the logic object classes
   public override void SetParent(GameObject g) {
      parentGameObject = g;
      logic_uScriptAct_GetMousePosition_uScriptAct_GetMousePosition_0.SetParent(g);
      logic_veldaNo_InputMouseButtonFilter_veldaNo_InputMouseButtonFilter_2.SetParent(g);
      logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_3.SetParent(g);
      logic_uScriptAct_RaycastFromCursor_uScriptAct_RaycastFromCursor_7.SetParent(g);
   }

   public void Awake() {
      // Attached once here and removed in OnDestroy. Removal with a new delegate works because
      // delegates compare equal by target and method.
      logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_3.Finished += new System.EventHandler(uScriptAct_MoveToLocation_Finished_3);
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
      if (this.relayCallCount < 1000 ) {
         this.relayCallCount = 0;
      }
      
      // A pending resume takes the place of this frame's other work; editor values, listener sync
      // and the move node's Update wait for the next frame.
      if (m_ContinueExecution != null) {
         ContinueExecution call = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         call();
         return;
      }
      
      UpdateEditorValues();
      SyncEventListeners();
      // The move node's own Update is called every frame, apart from the OnUpdate chain.
      logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_3.Update();
   }

   public void OnDestroy() {
      logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_3.Finished -= new System.EventHandler(uScriptAct_MoveToLocation_Finished_3);
   }

   /// <summary>
   /// Passes the move node's Finished event into the relay chain.
   /// </summary>
   private void uScriptAct_MoveToLocation_Finished_3(object o, EventArgs e) {
      Relay_Finished_3();
   }

   private void Instance_OnUpdate_1(object o, System.EventArgs e) {
      // Each OnUpdate event begins a new chain, so the counter is cleared here as well as in
      // Update.
      if (this.relayCallCount < 1000 ) {
         this.relayCallCount = 0;
      }
      Relay_OnUpdate_1();
   }

   /// <summary>
   /// Every global update reads the mouse button through node 2.
   /// </summary>
   private void Relay_OnUpdate_1() {
      // Not counted toward the cap; it only offers a breakpoint before passing control to
      // Relay_In_2.
      if (CheckDebugBreak("7bc26000-9a45-4fab-a3ab-f9f453b883a0", "Global Update", new ContinueExecution(this.Relay_OnUpdate_1))) {
         return;
      }
      Relay_In_2();
   }

   private void Relay_In_0() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("7331ad20-3384-4a5f-8437-6a99d3379ee1", "Get Mouse Position", new ContinueExecution(this.Relay_In_0))) {
            return;
         }
         // InvertY is true. Only the Vector2 output is kept, in local_4; the X, Y and Vector3
         // outputs stay in their node fields.
         logic_uScriptAct_GetMousePosition_uScriptAct_GetMousePosition_0.In(logic_uScriptAct_GetMousePosition_InvertY_0, out logic_uScriptAct_GetMousePosition_positionV2_0, out logic_uScriptAct_GetMousePosition_XPosition_0, out logic_uScriptAct_GetMousePosition_YPosition_0, out logic_uScriptAct_GetMousePosition_position_0);
         local_4_UnityEngine_Vector2 = logic_uScriptAct_GetMousePosition_positionV2_0;
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript test.uscript at Get Mouse Position.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void Relay_In_2() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("d56e9f48-3f0a-47af-b4cc-9623295af55a", "Input Mouse Button Filter", new ContinueExecution(this.Relay_In_2))) {
            return;
         }
         // Polls mouse button index 0.
         logic_veldaNo_InputMouseButtonFilter_veldaNo_InputMouseButtonFilter_2.In(logic_veldaNo_InputMouseButtonFilter_index_2);
         // if test 
         bool test_0 = logic_veldaNo_InputMouseButtonFilter_veldaNo_InputMouseButtonFilter_2.KeyHeld;
         // if test 
         bool test_1 = logic_veldaNo_InputMouseButtonFilter_veldaNo_InputMouseButtonFilter_2.KeyDown;
         // if true 
         if (test_0 == true) {
            Relay_In_0();
         }
         // if true 
         if (test_1 == true) {
            // KeyHeld and KeyDown are tested separately, so when both are true in one update the
            // mouse position is read twice. Only KeyDown also casts the ray.
            Relay_In_0();
            Relay_In_7();
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript test.uscript at Input Mouse Button Filter.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Reached when the move node raises Finished. It counts, offers the Move To Location breakpoint
   /// and ends the chain.
   /// </summary>
   private void Relay_Finished_3() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("ebef1901-07be-4855-9684-9c1990059079", "Move To Location", new ContinueExecution(this.Relay_Finished_3))) {
            return;
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript test.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// The In, Cancel and Finished relays share one breakpoint id, so a breakpoint on the move node
   /// pauses any of them.
   /// </summary>
   private void Relay_In_3() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("ebef1901-07be-4855-9684-9c1990059079", "Move To Location", new ContinueExecution(this.Relay_In_3))) {
            return;
         }
         // The destination is the hit point Relay_In_7 stored just before this call. For example,
         // a hit at (2, 0, 5) passes (2, 0, 5) with a total time of 3 and asOffset false.
         logic_uScriptAct_MoveToLocation_location_3 = local_6_UnityEngine_Vector3;
         logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_3.In(logic_uScriptAct_MoveToLocation_targetArray_3, logic_uScriptAct_MoveToLocation_location_3, logic_uScriptAct_MoveToLocation_asOffset_3, logic_uScriptAct_MoveToLocation_totalTime_3);
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript test.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Passes the same arguments to the node's Cancel that Relay_In_3 passes to In.
   /// </summary>
   private void Relay_Cancel_3() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("ebef1901-07be-4855-9684-9c1990059079", "Move To Location", new ContinueExecution(this.Relay_Cancel_3))) {
            return;
         }
         logic_uScriptAct_MoveToLocation_location_3 = local_6_UnityEngine_Vector3;
         logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_3.Cancel(logic_uScriptAct_MoveToLocation_targetArray_3, logic_uScriptAct_MoveToLocation_location_3, logic_uScriptAct_MoveToLocation_asOffset_3, logic_uScriptAct_MoveToLocation_totalTime_3);
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript test.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void Relay_In_7() {
      if (this.relayCallCount++ < 1000 ) {
         if (CheckDebugBreak("a54528c8-a868-4a32-9e29-41299b2e0dd5", "Raycast From Mouse Cursor", new ContinueExecution(this.Relay_In_7))) {
            return;
         }
         // Uses the camera SyncUnityHooks found by name.
         logic_uScriptAct_RaycastFromCursor_Camera_7 = local_5_UnityEngine_Camera;
         logic_uScriptAct_RaycastFromCursor_uScriptAct_RaycastFromCursor_7.In(logic_uScriptAct_RaycastFromCursor_Camera_7, logic_uScriptAct_RaycastFromCursor_Distance_7, logic_uScriptAct_RaycastFromCursor_layerMask_7, logic_uScriptAct_RaycastFromCursor_include_7, logic_uScriptAct_RaycastFromCursor_showRay_7, out logic_uScriptAct_RaycastFromCursor_HitObject_7, out logic_uScriptAct_RaycastFromCursor_HitDistance_7, out logic_uScriptAct_RaycastFromCursor_HitLocation_7, out logic_uScriptAct_RaycastFromCursor_HitNormal_7);
         // The hit object and hit location overwrite local_8 and local_6 whether or not the ray
         // was obstructed.
         local_8_UnityEngine_GameObject = logic_uScriptAct_RaycastFromCursor_HitObject_7;
         if ((local_8_UnityEngine_GameObject_previous !=  local_8_UnityEngine_GameObject) || m_RegisteredForEvents == false) { 
            local_8_UnityEngine_GameObject_previous = local_8_UnityEngine_GameObject;
         }
         
         local_6_UnityEngine_Vector3 = logic_uScriptAct_RaycastFromCursor_HitLocation_7;
         // if test 
         bool test_0 = logic_uScriptAct_RaycastFromCursor_uScriptAct_RaycastFromCursor_7.Obstructed;
         // if true 
         if (test_0 == true) {
            // Only an obstructed ray starts a move, toward the location just stored in local_6.
            Relay_In_3();
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript test.uscript at Raycast From Mouse Cursor.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   private void UpdateEditorValues() {
      // Each local is reported twice, under its graph index key and under its node id key.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("test.uscript:4", local_4_UnityEngine_Vector2);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("afbbd238-3ddf-4a10-93d1-15644f42f572", local_4_UnityEngine_Vector2);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("test.uscript:5", local_5_UnityEngine_Camera);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f53ca18f-b558-4ea5-8fc2-1257e2c285c6", local_5_UnityEngine_Camera);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("test.uscript:6", local_6_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("43697838-5ad4-4a45-a4fc-3297391cece1", local_6_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("test.uscript:8", local_8_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a0192690-8633-453e-a6a0-ab5090d7b92d", local_8_UnityEngine_GameObject);
   }

   /// <summary>
   /// Returns true when the calling relay must stop. When the node has a breakpoint, the first call
   /// records it as current, pauses the editor and saves the relay for Update. The resumed call
   /// finds it current, clears it and returns false, so the node runs once.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method) {
      // While a pause is pending, every relay reached stops at once without being saved.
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
