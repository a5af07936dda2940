/*
 * Runs a uScript graph's logic object and keeps the uScript editor's view of its variables up to
 * date. The companion component class owns one instance of the logic class and forwards Unity's
 * Awake, Start, OnEnable, OnDisable, Update and OnDestroy messages to it, after checking the
 * uScript runtime version. Each frame, Update either resumes code held at a debug breakpoint or
 * pushes every graph variable to the latest master component under its node keys. CheckDebugBreak
 * pauses the editor at a node that has a breakpoint and stores a continuation, and the next Update
 * runs it. The two classes share state only through the ExposedVariables instance and the master
 * component.
 */
using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;


public partial class ptero_ovladani : uScriptLogic
{
   /// <summary>
   /// Set to true by Start and OnEnable and to false by OnDisable, so it follows whether the hooks
   /// were last registered or unregistered.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Per-frame relay counter. Update sets it back to 0 only while it is below MaxRelayCallCount,
   /// so once it reaches 1000 it keeps that value across frames.
   /// </summary>
   private int relayCallCount = 0;
   private const int MaxRelayCallCount = 1000;
   /// <summary>
   /// Owner object handed in through SetParent; the component passes its own gameObject during its
   /// Awake.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True from the moment CheckDebugBreak pauses at a node until Update picks up the stored
   /// continuation. While it is true, CheckDebugBreak returns true for every node.
   /// </summary>
   private bool m_Breakpoint = false;
   /// <summary>
   /// Continuation captured at a breakpoint. Update invokes it once and clears it, so each pause
   /// resumes exactly one stored call.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// Graph variables named after their node, some by number and some by label. UpdateEditorValues
   /// sends each of them to the master component every frame that is not a resume frame, so the
   /// editor shows their current values.
   /// </summary>
   UnityEngine.Camera local_2_UnityEngine_Camera = default(UnityEngine.Camera);
   System.Single local_6_System_Single = (float)0;
   System.Single local_7_System_Single = (float)0;
   UnityEngine.Vector3 local_8_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
   UnityEngine.Vector3 local_9_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
   UnityEngine.Vector3 local_11_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
   UnityEngine.Vector2 local_16_UnityEngine_Vector2 = new Vector2( (float)0, (float)0 );
   /// <summary>
   /// Public graph variables such as this one are also reachable through matching properties on
   /// ptero_ovladani_Component, so they can be set on the component and still reach this instance.
   /// </summary>
   public GameObject sipka = default(UnityEngine.GameObject);
   System.Single local_Gravitace_vypnuta_System_Single = (float)0;
   public GameObject Zona = default(UnityEngine.GameObject);
   System.String local_44_System_String = "";
   System.Single local_49_System_Single = (float)0;
   System.Single local_52_System_Single = (float)0;
   System.Single local_X_System_Single = (float)0;
   System.Single local_55_System_Single = (float)0;
   System.Single local_Aktualni_Rychlost_System_Single = (float)0;
   System.Single local_58_System_Single = (float)0;
   System.Single local_Invert_Y_System_Single = (float)0;
   System.Single local_62_System_Single = (float)0;
   System.Single local_Y_System_Single = (float)0;
   System.Single local_angle_System_Single = (float)0;
   /// <summary>
   /// Vector2 is a struct, so the component's vector property returns a copy. A caller must assign
   /// a whole new Vector2 through it, because changing one field of the returned copy would not
   /// reach this field.
   /// </summary>
   public Vector2 vector = new Vector2( (float)0, (float)0 );
   UnityEngine.GameObject local_85_UnityEngine_GameObject = default(UnityEngine.GameObject);
   public GameObject UScript = default(UnityEngine.GameObject);
   System.String local_88_System_String = "";
   System.Single local_Gravitace_System_Single = (float)0;
   System.Int32 local_Switch_voda_System_Int32 = (int)0;
   UnityEngine.GameObject local_104_UnityEngine_GameObject = default(UnityEngine.GameObject);
   System.String local_Let_System_String = "";
   public GameObject mcamera = default(UnityEngine.GameObject);
   UnityEngine.GameObject local_113_UnityEngine_GameObject = default(UnityEngine.GameObject);
   System.Single local_117_System_Single = (float)0;
   System.Single local_119_System_Single = (float)0;
   System.Boolean local_Gravitace_bool_System_Boolean = (bool)false;
   System.String local_125_System_String = "";
   System.Single local_angle_invert_System_Single = (float)0;
   System.String local_140_System_String = "";
   System.String local_142_System_String = "";
   System.Int32 local_144_System_Int32 = (int)0;
   System.Single local_147_System_Single = (float)0;
   System.String local_148_System_String = "";
   System.String local_151_System_String = "";
   System.Single local_153_System_Single = (float)0;
   System.Int32 local_155_System_Int32 = (int)0;
   System.Single local_Rychlost_Ptero__2_System_Single = (float)0;
   System.String local_160_System_String = "";
   System.Single local_Rychlost_Ptero_System_Single = (float)0;
   /// <summary>
   /// Integer graph variable that the component exposes as Current_score. UpdateEditorValues
   /// reports it under both its name key and its node key.
   /// </summary>
   public int Current_score = (int)0;
   UnityEngine.GameObject local_166_UnityEngine_GameObject = default(UnityEngine.GameObject);
   System.Boolean local_168_System_Boolean = (bool)false;
   UnityEngine.Rigidbody2D local_169_UnityEngine_Rigidbody2D = default(UnityEngine.Rigidbody2D);
   UnityEngine.Collider2D local_170_UnityEngine_Collider2D = default(UnityEngine.Collider2D);
   public GameObject Player = default(UnityEngine.GameObject);
   UnityEngine.GameObject local_177_UnityEngine_GameObject = default(UnityEngine.GameObject);
   UnityEngine.GameObject local_180_UnityEngine_GameObject = default(UnityEngine.GameObject);
   System.String local_184_System_String = "";
   UnityEngine.GameObject local_185_UnityEngine_GameObject = default(UnityEngine.GameObject);
   System.Boolean local_blikani_System_Boolean = (bool)false;
   System.Boolean local_194_System_Boolean = (bool)false;
   UnityEngine.Rigidbody2D local_195_UnityEngine_Rigidbody2D = default(UnityEngine.Rigidbody2D);
   System.Boolean local_197_System_Boolean = (bool)false;
   UnityEngine.GameObject local_200_UnityEngine_GameObject = default(UnityEngine.GameObject);
   System.String local_201_System_String = "";
   UnityEngine.Collider2D local_204_UnityEngine_Collider2D = default(UnityEngine.Collider2D);
   UnityEngine.GameObject local_206_UnityEngine_GameObject = default(UnityEngine.GameObject);
   UnityEngine.GameObject local_208_UnityEngine_GameObject = default(UnityEngine.GameObject);
   UnityEngine.GameObject local_210_UnityEngine_GameObject = default(UnityEngine.GameObject);
   UnityEngine.AudioClip local_224_UnityEngine_AudioClip = default(UnityEngine.AudioClip);
   UnityEngine.GameObject local_226_UnityEngine_GameObject = default(UnityEngine.GameObject);
   UnityEngine.GameObject local_228_UnityEngine_GameObject = default(UnityEngine.GameObject);
   /// <summary>
   /// Node parameter values. Unlike the local_ fields, UpdateEditorValues reports these under a
   /// single GUID key each, with no name-based key.
   /// </summary>
   System.Single property_gravityScale_Detox_ScriptEditor_Parameter_gravityScale_24 = (float)0;
   System.Single property_gravityScale_Detox_ScriptEditor_Parameter_gravityScale_28 = (float)0;
   System.Boolean property_active_Detox_ScriptEditor_Parameter_active_76 = (bool)false;
   System.Boolean property_active_Detox_ScriptEditor_Parameter_active_78 = (bool)false;
   System.Boolean property_active_Detox_ScriptEditor_Parameter_active_81 = (bool)false;
   System.Single property_speed_Detox_ScriptEditor_Parameter_speed_103 = (float)0;
   System.String property_text_Detox_ScriptEditor_Parameter_text_138 = "";
   System.String property_text_Detox_ScriptEditor_Parameter_text_154 = "";
   System.String property_text_Detox_ScriptEditor_Parameter_text_158 = "";
   System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_190 = (bool)false;
   System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_193 = (bool)false;
   System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_215 = (bool)false;
   System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_216 = (bool)false;
   System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_217 = (bool)false;
   System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_218 = (bool)false;
   System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_219 = (bool)false;
   System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_222 = (bool)false;


   /// <summary>
   /// Called once from Start. It only delegates to SyncEventListeners, which has an empty body, so
   /// it has no effect beyond that call.
   /// </summary>
   private void SyncUnityHooks() {
      //Assign and run event listeners
      SyncEventListeners();
   }

   /// <summary>
   /// Called from OnEnable with the same body as SyncUnityHooks. Unity calls OnEnable before Start,
   /// so SyncEventListeners runs from both paths when the component first appears.
   /// </summary>
   private void RegisterForUnityHooks() {
      //Register and run event listeners
      SyncEventListeners();
   }

   /// <summary>
   /// Called from both hook methods and at the end of every normal Update. Its body is empty, so
   /// those calls perform no work.
   /// </summary>
   private void SyncEventListeners() {
   }

   /// <summary>
   /// Counterpart called from OnDisable; its body is empty as well.
   /// </summary>
   private void UnregisterEventListeners() {
   }

   /// <summary>
   /// Stores the owner object. The component calls this right after Awake, before its version
   /// check, so it runs even when that check fails.
   /// </summary>
   public override void SetParent(GameObject g) {
      parentGameObject = g;
   }

   /// <summary>
   /// Invoked by the component's Awake rather than directly by Unity, because this object is
   /// created with new inside the component.
   /// </summary>
   public void Awake() {
   }

   // Use this for initialization
   public void Start() {
      // Runs the hook sync, then marks the listeners registered, in that order.
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   public void OnEnable() {
      // Registers hooks and marks them registered. With the component's forwarding this runs on
      // each enable, including the first one before Start.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   public void OnDisable() {
      // Unregisters first and only then clears the flag, so the flag stays true during
      // unregistration.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   // Update is called once per frame
   public void Update() {
      // Values below the cap are reset each frame, for example 5 becomes 0. A value of 1000 or
      // more is left as it is.
      if (this.relayCallCount < MaxRelayCallCount ) {
         this.relayCallCount = 0;
      }
      
      // A pending continuation means the last frame stopped at a breakpoint, and this frame
      // resumes from there instead of doing the normal update.
      if (m_ContinueExecution != null) {
         ContinueExecution call = m_ContinueExecution;
         // The field and the breakpoint flag are cleared before the call. If the resumed code hits
         // another breakpoint, it can then store a new continuation and set the flag again without
         // this method overwriting them afterwards.
         m_ContinueExecution = null;
         m_Breakpoint = false;
         call();
         // Returning here skips UpdateEditorValues and SyncEventListeners on the resume frame. The
         // values were already pushed by CheckDebugBreak just before the pause.
         return;
      }
      
      // On a normal frame, every variable is mirrored to the editor first and the listener sync
      // runs after it.
      UpdateEditorValues();
      SyncEventListeners();
   }

   public void OnDestroy() {
   }

/// <summary>
/// Sends each variable's current value to uScript_MasterComponent.LatestMasterComponent through
/// UpdateNodeValue. It is called from every normal Update and from CheckDebugBreak just before the
/// pause, and it reads LatestMasterComponent afresh on each call.
/// </summary>
private void UpdateEditorValues() {
// Most variables are sent twice with the same value: once under a key built from
// "ptero_ovladani.uscript:" plus the node number or label, and once under a GUID key. This lets
// the value be found by either key.
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:2", local_2_UnityEngine_Camera);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6e133841-5451-4629-9d94-2a10841397dc", local_2_UnityEngine_Camera);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:6", local_6_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("82df8909-11e5-419e-8b28-9a56c84de454", local_6_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:7", local_7_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d264dca6-88a2-45a6-a6d0-ef0bbecb25ed", local_7_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:8", local_8_UnityEngine_Vector3);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c066e4ca-bc2f-4cdd-9e5e-ca8e5d0bb2ae", local_8_UnityEngine_Vector3);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:9", local_9_UnityEngine_Vector3);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("262724fa-ded3-4268-b3e5-c0c64e233c7d", local_9_UnityEngine_Vector3);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:11", local_11_UnityEngine_Vector3);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1c66c14f-5e0b-4175-aed2-95d4a0b490a0", local_11_UnityEngine_Vector3);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:16", local_16_UnityEngine_Vector2);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("59315da3-d403-49dd-b066-b6a429e012df", local_16_UnityEngine_Vector2);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:sipka", sipka);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("033096eb-38f7-46f8-bcfa-11f4a31d529f", sipka);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Gravitace_vypnuta", local_Gravitace_vypnuta_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("bb642cc6-9bb5-474e-bad9-f2740df6a256", local_Gravitace_vypnuta_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Zona", Zona);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8be3d4e5-7a5c-4b9a-af06-52c282cf611f", Zona);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:44", local_44_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f9495a25-0f07-4aa4-99d2-3faa0186d6f1", local_44_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:49", local_49_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3a4789c9-5fdf-4651-9547-10ebeb7a1ff2", local_49_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:52", local_52_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b3c4e3ae-ade8-4e1f-b69a-82b7118b4b6a", local_52_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:X", local_X_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c0b6138b-c940-4f7e-9c17-8cc019484c0b", local_X_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:55", local_55_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("765ac89d-d9ef-47d1-9871-ef584bc80433", local_55_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Aktualni Rychlost", local_Aktualni_Rychlost_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("927ec64b-d270-439e-a860-393224c03722", local_Aktualni_Rychlost_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:58", local_58_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("80065095-486e-442c-9bca-58bb714cf861", local_58_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Invert Y", local_Invert_Y_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("205e7050-170c-40c5-88c0-b4d0e199058d", local_Invert_Y_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:62", local_62_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("66a07d16-419e-43d0-a414-9ef980087fe0", local_62_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Y", local_Y_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2e60d711-1d58-40b0-a6a1-72edf82c5fd2", local_Y_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:angle", local_angle_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c694c360-e891-47d4-bf35-7631fb3693cd", local_angle_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:vector", vector);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a58aec4b-a6f4-49f4-8d4b-71aa5797179f", vector);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:85", local_85_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("09c370c5-a980-41d5-82be-08d5af2ff604", local_85_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:UScript", UScript);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a4991ba6-391e-4327-bd23-2504cead8928", UScript);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:88", local_88_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c780b083-b01d-4a97-bc2e-df14f157801b", local_88_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Gravitace", local_Gravitace_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("819ce9e8-967d-4eea-bf5b-2c545cb3e532", local_Gravitace_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Switch_voda", local_Switch_voda_System_Int32);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ae23717b-f24e-4064-a2a6-47bb22fd21ee", local_Switch_voda_System_Int32);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:104", local_104_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a90de107-40cb-405f-8826-e674683f090f", local_104_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Let", local_Let_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9ca3c939-f22b-4b48-8359-54be8e64fe9f", local_Let_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:mcamera", mcamera);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("928919df-2bb1-4b8a-98b4-628aa8e44f99", mcamera);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:113", local_113_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("33df223e-c574-4f7c-bebb-df9f69a66343", local_113_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:117", local_117_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("cb768d1c-5b37-463b-a63f-c09621c0e454", local_117_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:119", local_119_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("104bdb93-8928-4373-afa9-810af45aaf20", local_119_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Gravitace_bool", local_Gravitace_bool_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1eab7651-12b4-4f94-a40c-8ac8cf70a566", local_Gravitace_bool_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:125", local_125_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b3020fef-be13-4b7d-9330-5f5652414359", local_125_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:angle_invert", local_angle_invert_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8dc41fbe-82e3-4cd4-b7f0-195b1e47d3f7", local_angle_invert_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:140", local_140_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6d7bd0d9-cd7f-48c1-bfb0-c6d3263f3b68", local_140_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:142", local_142_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("88658772-80e9-40c5-b6b2-0cfbd6cb5ace", local_142_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:144", local_144_System_Int32);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("13555bfd-9895-4fe5-9252-91c32c0ea6ff", local_144_System_Int32);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:147", local_147_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("af37671c-6d9d-4a2a-b7c0-1079900bb291", local_147_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:148", local_148_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("87598e18-e582-4f08-872f-0e624c1122d2", local_148_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:151", local_151_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("92a57685-c1f1-4ce6-8461-3d300228326d", local_151_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:153", local_153_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("75d68c81-6fed-4dc5-9dc1-3ab260e52b07", local_153_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:155", local_155_System_Int32);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7cf4a469-cbbf-45f3-a587-594cf6e79f7f", local_155_System_Int32);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Rychlost Ptero /2", local_Rychlost_Ptero__2_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f8e8e17b-f952-454f-8b2d-814e3207758f", local_Rychlost_Ptero__2_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:160", local_160_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6d842de4-7999-407f-98ce-5b8240985975", local_160_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Rychlost Ptero", local_Rychlost_Ptero_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("61830383-470d-4281-9703-ec4bf01063b4", local_Rychlost_Ptero_System_Single);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Current_score", Current_score);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("bb669d59-d000-4cfe-81b2-42ed8ef2fbb8", Current_score);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:166", local_166_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4395e1b9-c592-4617-8a8c-8fe6165d534f", local_166_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:168", local_168_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b2b71c40-f190-4007-a01e-7483d036f1d5", local_168_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:169", local_169_UnityEngine_Rigidbody2D);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("bd790e22-4374-420c-8025-06920285e928", local_169_UnityEngine_Rigidbody2D);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:170", local_170_UnityEngine_Collider2D);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("dffb52bb-70db-4c2b-9dbb-2a23fff18f69", local_170_UnityEngine_Collider2D);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:Player", Player);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("86e5d3ee-2f93-4fa5-bc64-ca75b8ef9138", Player);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:177", local_177_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0530ec80-e705-4298-87d4-2106b02ccdef", local_177_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:180", local_180_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("262d50ca-5428-4608-8bce-7c84d12e9ff2", local_180_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:184", local_184_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("601fbc27-718d-4fea-9128-3a4be2debf67", local_184_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:185", local_185_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ac2f8d71-6e06-45fd-abaf-4cb6f2516b5c", local_185_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:blikani", local_blikani_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("fdfc9445-41b8-45be-abe3-f28a434f5b66", local_blikani_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:194", local_194_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("043ebd5a-f2dd-48c7-a8ca-1c67b2af63e7", local_194_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:195", local_195_UnityEngine_Rigidbody2D);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d8a66053-fb22-4d50-acf9-f3e6cf7ae7cb", local_195_UnityEngine_Rigidbody2D);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:197", local_197_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3899ae27-09cc-4d17-9adf-9c516c0af55e", local_197_System_Boolean);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:200", local_200_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2ef94473-4f68-4383-97ea-dc0887e1d3d0", local_200_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:201", local_201_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("040d8ec3-3b83-4365-bfb6-06455cf42360", local_201_System_String);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:204", local_204_UnityEngine_Collider2D);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3014660c-d577-4b4e-9eb9-602ceecce1a6", local_204_UnityEngine_Collider2D);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:206", local_206_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c92350db-38b6-45c4-99a8-24de4f0b3056", local_206_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:208", local_208_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c4be07d8-613f-4238-8f37-48af4bee88df", local_208_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:210", local_210_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7a59734b-6398-4046-83bc-3f25ddcd5607", local_210_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:224", local_224_UnityEngine_AudioClip);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("07284c7b-4111-4a9f-a7f9-a2f14bb08fe8", local_224_UnityEngine_AudioClip);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:226", local_226_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4e3170ad-3bb6-4017-8e67-8782b3c30cba", local_226_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ptero_ovladani.uscript:228", local_228_UnityEngine_GameObject);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5f811ded-d499-464b-8c81-41c6f8028120", local_228_UnityEngine_GameObject);
// From here on, only the property_ parameter fields are sent, each under one GUID key.
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2f8f685e-aac5-4c52-87e7-83f334629311", property_gravityScale_Detox_ScriptEditor_Parameter_gravityScale_24);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1ab29eb4-e996-4378-ba4b-9507ef163dbf", property_gravityScale_Detox_ScriptEditor_Parameter_gravityScale_28);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("612b092c-471d-4d6a-a7f2-2b781a82b4cb", property_active_Detox_ScriptEditor_Parameter_active_76);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e7141803-7a9f-479e-a438-d22eca67f02c", property_active_Detox_ScriptEditor_Parameter_active_78);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ded89df8-3b3a-4397-aae1-44e54081aec1", property_active_Detox_ScriptEditor_Parameter_active_81);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c60bde07-ff14-4697-ab36-344063265868", property_speed_Detox_ScriptEditor_Parameter_speed_103);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0a21a4f2-0721-4f5c-a568-d2ac3bd3e802", property_text_Detox_ScriptEditor_Parameter_text_138);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("986f5168-9c65-4d0f-bd14-cd51b1d6e758", property_text_Detox_ScriptEditor_Parameter_text_154);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("da379158-803e-416c-b201-200477e262ad", property_text_Detox_ScriptEditor_Parameter_text_158);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("fbd09f82-48a5-4c78-8e0d-e4d20a71698d", property_enabled_Detox_ScriptEditor_Parameter_enabled_190);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ed5ae49a-559d-4f95-8b3e-e3162683835f", property_enabled_Detox_ScriptEditor_Parameter_enabled_193);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a58e889b-13ef-41ff-b59a-9d9c928efb5c", property_enabled_Detox_ScriptEditor_Parameter_enabled_215);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ab186f25-1594-4711-bfd1-63e233d42dfb", property_enabled_Detox_ScriptEditor_Parameter_enabled_216);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("047eef80-8701-4d01-adbc-cab2a268611b", property_enabled_Detox_ScriptEditor_Parameter_enabled_217);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("dbb49208-03fe-4b0f-ab2c-4d6c51a1d100", property_enabled_Detox_ScriptEditor_Parameter_enabled_218);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7699d5fe-27e4-404f-a8b4-c54b51b94d32", property_enabled_Detox_ScriptEditor_Parameter_enabled_219);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("92f5c94c-5f58-47e6-b2eb-eb8f2f2a21f5", property_enabled_Detox_ScriptEditor_Parameter_enabled_222);
}
/// <summary>
/// Decides whether execution must stop at the node identified by guid. It returns true when the
/// caller should not go on, either because a pause is already active or because a new pause starts
/// here. It returns false when there is no breakpoint, or when the breakpoint that is just being
/// resumed is passed again.
/// </summary>
private bool CheckDebugBreak(string guid, string name, ContinueExecution method) {
    // While paused, every node check reports a break, so no other node runs until Update invokes
    // the continuation.
    if (this.m_Breakpoint) {
        return true;
    }
    // Nothing happens unless the master component has a breakpoint registered for this guid.
    if (uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid)) {
        // When the current breakpoint already equals this guid, the check clears it and falls
        // through to return false. If the stored continuation re-enters with the same guid, it
        // therefore passes the node once instead of pausing again.
        if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid) {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
        }
        else {
            // On a first hit, this node is recorded as the current breakpoint. The values are
            // pushed, the break is logged with the node name and Time.time, and Unity's
            // Debug.Break pauses the editor.
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            // The values are pushed before pausing, because the resume frame in Update skips the
            // push.
            this.UpdateEditorValues();
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time);
            Debug.Break();
            // The given method is wrapped in a new delegate and stored, so the next Update can
            // invoke it after the editor resumes.
            this.m_ContinueExecution = new ContinueExecution(method.Invoke);
            this.m_Breakpoint = true;
            return true;
        }
    }
    // Reached when the guid has no breakpoint, or when the current breakpoint was just cleared
    // above.
    return false;
 }
/// <summary>
/// Parameterless callback type used to store the code that resumes after a breakpoint.
/// </summary>
private delegate void ContinueExecution();
}
 /// <summary>
 /// Adds the component to Unity's Add Component menu under the uScript/Graphs path.
 /// </summary>
 [AddComponentMenu("uScript/Graphs/ptero_ovladani")]
public class ptero_ovladani_Component : uScriptCode {
/// <summary>
/// Created at field initialization and set to null in Awake on a runtime version mismatch. Every
/// lifecycle forwarder checks it for null, but the properties below do not.
/// </summary>
public ptero_ovladani ExposedVariables = new ptero_ovladani();
/// <summary>
/// Each property reads and writes the matching public field on ExposedVariables, so values set on
/// the component land in the logic instance. They require ExposedVariables to be non-null, which
/// stops being true after a failed version check.
/// </summary>
public GameObject sipka { get{ return ExposedVariables.sipka; } set { ExposedVariables.sipka = value; } }
public GameObject Zona { get{ return ExposedVariables.Zona; } set { ExposedVariables.Zona = value; } }
/// <summary>
/// A get returns a copy of the Vector2 and a set replaces the whole value in ExposedVariables.
/// </summary>
public Vector2 vector { get{ return ExposedVariables.vector; } set { ExposedVariables.vector = value; } }
public GameObject UScript { get{ return ExposedVariables.UScript; } set { ExposedVariables.UScript = value; } }
public GameObject mcamera { get{ return ExposedVariables.mcamera; } set { ExposedVariables.mcamera = value; } }
public int Current_score { get{ return ExposedVariables.Current_score; } set { ExposedVariables.Current_score = value; } }
public GameObject Player { get{ return ExposedVariables.Player; } set { ExposedVariables.Player = value; } }
/// <summary>
/// Wires up the logic instance first and checks compatibility afterwards. As a result,
/// ExposedVariables.Awake and SetParent have already run by the time a mismatch is detected.
/// </summary>
void Awake() {
// Turns off Unity's GUI layout pass for this MonoBehaviour's OnGUI handling.
useGUILayout = false;
ExposedVariables.Awake();
ExposedVariables.SetParent(gameObject);
// Compares the runtime's reported version with the fixed string expected by this class. Any
// difference counts as incompatible.
if ("1.CMR" != uScript_MasterComponent.Version) {
// Logs an error through uScriptDebug that includes the runtime version actually found.
uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
// Dropping the instance makes every later forwarder below a no-op, so the graph does no further
// work on this object.
ExposedVariables = null;
// Pauses the editor so the incompatibility is seen at once.
Debug.Break();
}
} //Awake
void Start() {
// Unity delivers Awake, then OnEnable, then Start, so the logic's OnEnable has already run once by
// the time this forwards Start.
if (null != ExposedVariables) ExposedVariables.Start();
} //Start
void OnEnable() {
// Forwarded on each enable; the logic marks its hooks registered.
if (null != ExposedVariables) ExposedVariables.OnEnable();
} //OnEnable
void OnDisable() {
// Forwarded on each disable; the logic unregisters its listeners and clears its registered flag.
if (null != ExposedVariables) ExposedVariables.OnDisable();
} //OnDisable
void Update() {
// Forwarded every frame. This drives breakpoint resumption and the editor value mirroring inside
// the logic class.
if (null != ExposedVariables) ExposedVariables.Update();
} //Update
void OnDestroy() {
// Forwarded on destruction; the logic's OnDestroy has an empty body.
if (null != ExposedVariables) ExposedVariables.OnDestroy();
} //OnDestroy
} //Component
