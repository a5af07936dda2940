/*
 * Runs a small event graph. When the parent object's uScript_Global raises uScriptStart, a
 * 3-second uScriptAct_Delay starts, and Update polls it each frame until it reports AfterDelay,
 * then calls the gate's Open. Separately, each OnUpdate from the latest master's uScript_Update
 * pulses the gate's In input. Whenever the gate raises Out, the parent object is handed to
 * translate2d.Input with an X list of {2}, a Y list of {0} and Space.Self. All relays share
 * relayCallCount, which limits how many relays one entry point can chain, and CheckDebugBreak,
 * which can pause the editor and park the interrupted relay in m_ContinueExecution for the next
 * Update. test_trans_Component forwards Unity's lifecycle calls to one test_trans instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class test_trans : uScriptLogic
{
   /// <summary>
   /// Limit on counted relays since the last reset: calls 1 to 1000 run (relayCallCount 0 to 999
   /// before the increment), and the 1001st and later log a possible-infinite-loop error instead of
   /// running.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable or Start finishes, and false again after OnDisable; while it is false,
   /// SyncEventListeners and SyncUnityHooks look up their targets again and resubscribe.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Relay parked by CheckDebugBreak when it pauses at a breakpoint; the next Update clears this
   /// field and invokes the relay instead of doing its normal frame work.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// True while paused at a breakpoint; every CheckDebugBreak returns true then, so no relay runs
   /// until Update resumes the parked one.
   /// </summary>
   private bool m_Breakpoint = false;
   private delegate void ContinueExecution();
   /// <summary>
   /// Zeroed at each entry point (Update and the Instance_ handlers) while below MaxRelayCallCount,
   /// and incremented by each counted relay, so it measures the length of one chain of relays.
   /// </summary>
   private int relayCallCount = 0;
   /// <summary>
   /// Gate inputs passed unchanged to every gate call (StartOpen false, AutoCloseCount 0); the
   /// gate's open state comes back through the out parameter into logic_uScriptCon_Gate_IsOpen_5.
   /// </summary>
   private bool logic_uScriptCon_Gate_StartOpen_5 = (bool)false;
   private int logic_uScriptCon_Gate_AutoCloseCount_5 = (int)0;
   private bool logic_uScriptCon_Gate_IsOpen_5 = (bool)false;
   private translate2d logic_translate2d_translate2d_3 = new translate2d();
   private GameObject logic_translate2d_Objekt_3 = default(GameObject);
   /// <summary>
   /// The value 2 that Relay_Input_3 puts in the X list and that UpdateEditorValues reports to the
   /// editor.
   /// </summary>
   private float local_2_System_Single = 2f;
   private Space logic_translate2d_Relative_3 = UnityEngine.Space.Self;
   /// <summary>
   /// The Y list always holds the single value 0.
   /// </summary>
   private float[] logic_translate2d_osa_Y_3 = new float[1]{(float)0f};
   /// <summary>
   /// The X list starts empty; Relay_Input_3 replaces it with a new one-element array before each
   /// translate2d call.
   /// </summary>
   private float[] logic_translate2d_osa_X_3 = new float[0] ;
   /// <summary>
   /// Set to the parent GameObject by SyncUnityHooks; it is both the source of the start events and
   /// the object passed to translate2d.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_1 = null;
   /// <summary>
   /// Latest uScript master object, whose uScript_Update component supplies the per-frame events.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_4 = null;
   private uScriptCon_Gate logic_uScriptCon_Gate_uScriptCon_Gate_5 = new uScriptCon_Gate();
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_6 = new uScriptAct_Delay( );
   System.Single logic_uScriptAct_Delay_Duration_6 = (float)3;
   System.Boolean logic_uScriptAct_Delay_SingleFrame_6 = (bool)false;
   System.Boolean logic_uScriptAct_Delay_Immediate_6 = (bool)true;
   System.Boolean logic_uScriptAct_Delay_AfterDelay_6 = (bool)true;
   System.Boolean logic_uScriptAct_Delay_Stopped_6 = (bool)true;
   /// <summary>
   /// Set true when the delay starts or stops; while it is true, Update calls Relay_DrivenDelay_6
   /// each frame, which overwrites it with DrivenDelay()'s result, so polling ends once that
   /// returns false.
   /// </summary>
   System.Boolean logic_uScriptAct_Delay_DrivenDelay_6 = (bool)false;
   /// <summary>
   /// Called from Start. It resubscribes to the master's update events if needed, then binds
   /// owner_Connection_1 to the parent and hooks that object's uScript_Global start events, adding
   /// the component if it is absent.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // On the first Start the owner is still null, because OnEnable runs before Start and
      // RegisterForUnityHooks skips a null owner, so the start events are first hooked here.
      if (null == owner_Connection_1 || m_RegisteredForEvents == false)
      {
         owner_Connection_1 = parentGameObject;
         if (null != owner_Connection_1)
         {
            uScript_Global owner_Connection_1_uScriptGlobal = owner_Connection_1.GetComponent<uScript_Global>();
            if (null == owner_Connection_1_uScriptGlobal)
            {
               owner_Connection_1_uScriptGlobal = owner_Connection_1.AddComponent<uScript_Global>();
            }
            if (null != owner_Connection_1_uScriptGlobal)
            {
      
               owner_Connection_1_uScriptGlobal.uScriptStart += Instance_uScriptStart_0;
               owner_Connection_1_uScriptGlobal.uScriptLateStart += Instance_uScriptLateStart_0;
            }
         }
      }
   }
   /// <summary>
   /// Called from OnEnable. On the first enable the owner is still null and only SyncEventListeners
   /// acts; after an OnDisable it hooks the same owner's start events again, because OnDisable
   /// clears m_RegisteredForEvents.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if (!m_RegisteredForEvents && null != owner_Connection_1)
      {  //Handling here means no need to re-register each time you're component is enabled
         uScript_Global owner_Connection_1_uScriptGlobal = owner_Connection_1.GetComponent<uScript_Global>();
         if (null == owner_Connection_1_uScriptGlobal)
         {
            owner_Connection_1_uScriptGlobal = owner_Connection_1.AddComponent<uScript_Global>();
         }
         if (null != owner_Connection_1_uScriptGlobal)
         {

            owner_Connection_1_uScriptGlobal.uScriptStart += Instance_uScriptStart_0;
            owner_Connection_1_uScriptGlobal.uScriptLateStart += Instance_uScriptLateStart_0;
         }
      }
   }
   /// <summary>
   /// Called from OnEnable, Start and every Update; while registered it acts only when the master
   /// reference is null, so Update keeps retrying until LatestMaster returns an object.
   /// </summary>
   void SyncEventListeners()
   {
      if (null == event_UnityEngine_GameObject_Instance_4 || m_RegisteredForEvents == false)
      {
         event_UnityEngine_GameObject_Instance_4 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_4)
         {
            uScript_Update event_UnityEngine_GameObject_Instance_4_uScriptUpdate = event_UnityEngine_GameObject_Instance_4.GetComponent<uScript_Update>();
            if (null == event_UnityEngine_GameObject_Instance_4_uScriptUpdate)
            {
               event_UnityEngine_GameObject_Instance_4_uScriptUpdate = event_UnityEngine_GameObject_Instance_4.AddComponent<uScript_Update>();
            }
            if (null != event_UnityEngine_GameObject_Instance_4_uScriptUpdate)
            {
      
               event_UnityEngine_GameObject_Instance_4_uScriptUpdate.OnUpdate += Instance_OnUpdate_4;
               event_UnityEngine_GameObject_Instance_4_uScriptUpdate.OnLateUpdate += Instance_OnLateUpdate_4;
               event_UnityEngine_GameObject_Instance_4_uScriptUpdate.OnFixedUpdate += Instance_OnFixedUpdate_4;
            }
         }
      }
   }
   /// <summary>
   /// Detaches all five global handlers from the bound owner and master; the references are kept so
   /// RegisterForUnityHooks can hook the same owner again.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_Global component = owner_Connection_1.GetComponent<uScript_Global>();
         if (null != component)
         {
            component.uScriptStart -= Instance_uScriptStart_0;
            component.uScriptLateStart -= Instance_uScriptLateStart_0;
         }
      }
      if (null != event_UnityEngine_GameObject_Instance_4)
      {
         uScript_Update component = event_UnityEngine_GameObject_Instance_4.GetComponent<uScript_Update>();
         if (null != component)
         {
            component.OnUpdate -= Instance_OnUpdate_4;
            component.OnLateUpdate -= Instance_OnLateUpdate_4;
            component.OnFixedUpdate -= Instance_OnFixedUpdate_4;
         }
      }
   }
   /// <summary>
   /// Stores the parent and passes it to the three node instances; test_trans_Component calls this
   /// in Awake, before Start binds owner_Connection_1 to it.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_translate2d_translate2d_3.SetParent(g);
      logic_uScriptCon_Gate_uScriptCon_Gate_5.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_6.SetParent(g);}
   /// <summary>
   /// Hooks the translate2d and gate Out events to their relays; OnDestroy removes the same two
   /// handlers.
   /// </summary>
   public void Awake()
   {
      logic_translate2d_translate2d_3.Awake();
      logic_translate2d_translate2d_3.Out += translate2d_Out_3;
      logic_uScriptCon_Gate_uScriptCon_Gate_5.Out += uScriptCon_Gate_Out_5;
      
   }
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
      logic_translate2d_translate2d_3.Start();
      
   }
   
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      logic_translate2d_translate2d_3.OnEnable();
      
   }
   
   public void OnDisable()
   {
      logic_translate2d_translate2d_3.OnDisable();
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   
	public void Update()
	{
      if (relayCallCount < MaxRelayCallCount) 
	  {
         relayCallCount = 0;
	  }
      // Resumes from a breakpoint. The stored relay and m_Breakpoint are cleared before it runs,
      // so its own CheckDebugBreak is not stopped at once, and the rest of this frame's work is
      // skipped. Example: Relay_In_5 parked at the Gate breakpoint runs again here;
      // CheckDebugBreak finds CurrentBreakpoint equal to its guid, clears it, and Gate.In
      // proceeds.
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
      // Forwards the frame to translate2d, then polls the delay while it runs.
      logic_translate2d_translate2d_3.Update();
      if (logic_uScriptAct_Delay_DrivenDelay_6)
      {
         Relay_DrivenDelay_6();
      }
	}
	
   /// <summary>
   /// Unhooks the node Out events; the global handlers are removed in OnDisable, which Unity calls
   /// before OnDestroy on an enabled component.
   /// </summary>
   public void OnDestroy()
   {
      logic_translate2d_translate2d_3.OnDestroy();
      logic_translate2d_translate2d_3.Out -= translate2d_Out_3;
      logic_uScriptCon_Gate_uScriptCon_Gate_5.Out -= uScriptCon_Gate_Out_5;
   }
   
   /// <summary>
   /// The five Instance_ handlers are entry points from uScript_Global and uScript_Update events;
   /// each zeroes the relay count under the same condition as Update and forwards to its matching
   /// Relay_ method.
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
   
   void Instance_OnUpdate_4(object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) 
      {
         relayCallCount = 0;
      }
      Relay_OnUpdate_4();
   }
   
   void Instance_OnLateUpdate_4(object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) 
      {
         relayCallCount = 0;
      }
      Relay_OnLateUpdate_4();
   }
   
   void Instance_OnFixedUpdate_4(object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) 
      {
         relayCallCount = 0;
      }
      Relay_OnFixedUpdate_4();
   }
   
   /// <summary>
   /// Node Out handlers run inside an existing relay chain, so they leave relayCallCount running
   /// rather than zeroing it.
   /// </summary>
   void translate2d_Out_3(object o, translate2d.LogicEventArgs e)
   {
      Relay_Out_3();
   }
   
   void uScriptCon_Gate_Out_5(object o, System.EventArgs e)
   {
      Relay_Out_5();
   }
   
   
   /// <summary>
   /// Graph start: after the breakpoint check, starts the delay node.
   /// </summary>
   void Relay_uScriptStart_0()
   {
      if (true == CheckDebugBreak("b3f9266c-3d9f-4332-8ae6-172b7d0fac4d", "uScript Events", new ContinueExecution(Relay_uScriptStart_0))) return;
      Relay_In_6();
   }
   
   /// <summary>
   /// Does nothing beyond the breakpoint check.
   /// </summary>
   void Relay_uScriptLateStart_0()
   {
      if (true == CheckDebugBreak("b3f9266c-3d9f-4332-8ae6-172b7d0fac4d", "uScript Events", new ContinueExecution(Relay_uScriptLateStart_0))) return;
   }
   
   /// <summary>
   /// translate2d's Out ends the chain; only the loop count and the breakpoint check run.
   /// </summary>
   void Relay_Out_3()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("ba9e1bb3-c88a-4c99-aeec-744b9aa23eeb", "Translate2D", new ContinueExecution(Relay_Out_3))) return;
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Translate2D.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Binds the owner as the target and rebuilds the X list as {2} on each call, then passes
   /// Space.Self, the Y list {0}, the owner and the X list to translate2d.Input.
   /// </summary>
   void Relay_Input_3()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("ba9e1bb3-c88a-4c99-aeec-744b9aa23eeb", "Translate2D", new ContinueExecution(Relay_Input_3))) return;
         logic_translate2d_Objekt_3 = owner_Connection_1;
         {
            System.Collections.Generic.List<float> values = new System.Collections.Generic.List<float>();
            values.Add(local_2_System_Single);
            logic_translate2d_osa_X_3 = values.ToArray();
         }
         logic_translate2d_translate2d_3.Input(logic_translate2d_Relative_3, logic_translate2d_osa_Y_3, logic_translate2d_Objekt_3, logic_translate2d_osa_X_3);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Translate2D.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Each master OnUpdate pulses the gate's In input; translate2d is reached only when the gate
   /// raises Out.
   /// </summary>
   void Relay_OnUpdate_4()
   {
      if (true == CheckDebugBreak("719b3e3d-2f7e-46b8-be97-7aba72f03c21", "Global Update", new ContinueExecution(Relay_OnUpdate_4))) return;
      Relay_In_5();
   }
   
   void Relay_OnLateUpdate_4()
   {
      if (true == CheckDebugBreak("719b3e3d-2f7e-46b8-be97-7aba72f03c21", "Global Update", new ContinueExecution(Relay_OnLateUpdate_4))) return;
   }
   
   void Relay_OnFixedUpdate_4()
   {
      if (true == CheckDebugBreak("719b3e3d-2f7e-46b8-be97-7aba72f03c21", "Global Update", new ContinueExecution(Relay_OnFixedUpdate_4))) return;
   }
   
   void Relay_Out_5()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("21f7e2af-fdbb-4041-aa90-8e2a20d50722", "Gate", new ContinueExecution(Relay_Out_5))) return;
         Relay_Input_3();
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// All four gate relays pass the same StartOpen and AutoCloseCount values and write the gate's
   /// open state back through the out parameter.
   /// </summary>
   void Relay_In_5()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("21f7e2af-fdbb-4041-aa90-8e2a20d50722", "Gate", new ContinueExecution(Relay_In_5))) return;
         logic_uScriptCon_Gate_uScriptCon_Gate_5.In(logic_uScriptCon_Gate_StartOpen_5, logic_uScriptCon_Gate_AutoCloseCount_5, out logic_uScriptCon_Gate_IsOpen_5);
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_Open_5()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("21f7e2af-fdbb-4041-aa90-8e2a20d50722", "Gate", new ContinueExecution(Relay_Open_5))) return;
         logic_uScriptCon_Gate_uScriptCon_Gate_5.Open(logic_uScriptCon_Gate_StartOpen_5, logic_uScriptCon_Gate_AutoCloseCount_5, out logic_uScriptCon_Gate_IsOpen_5);
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_Close_5()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("21f7e2af-fdbb-4041-aa90-8e2a20d50722", "Gate", new ContinueExecution(Relay_Close_5))) return;
         logic_uScriptCon_Gate_uScriptCon_Gate_5.Close(logic_uScriptCon_Gate_StartOpen_5, logic_uScriptCon_Gate_AutoCloseCount_5, out logic_uScriptCon_Gate_IsOpen_5);
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_Toggle_5()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("21f7e2af-fdbb-4041-aa90-8e2a20d50722", "Gate", new ContinueExecution(Relay_Toggle_5))) return;
         logic_uScriptCon_Gate_uScriptCon_Gate_5.Toggle(logic_uScriptCon_Gate_StartOpen_5, logic_uScriptCon_Gate_AutoCloseCount_5, out logic_uScriptCon_Gate_IsOpen_5);
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Starts the 3-second delay with SingleFrame false and turns on polling in Update; if
   /// AfterDelay is already true right after In, the gate is opened at once.
   /// </summary>
   void Relay_In_6()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("ac8e0dd6-3b8e-4d12-83cd-bbfaf24ee654", "Delay", new ContinueExecution(Relay_In_6))) return;
         logic_uScriptAct_Delay_uScriptAct_Delay_6.In(logic_uScriptAct_Delay_Duration_6, logic_uScriptAct_Delay_SingleFrame_6);
         logic_uScriptAct_Delay_DrivenDelay_6 = true;
         {
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay;
            if (test)
            {
               Relay_Open_5();
            }
         }
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same wiring as Relay_In_6, but calls the delay's Stop before polling is turned on and
   /// AfterDelay is checked.
   /// </summary>
   void Relay_Stop_6()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         if (true == CheckDebugBreak("ac8e0dd6-3b8e-4d12-83cd-bbfaf24ee654", "Delay", new ContinueExecution(Relay_Stop_6))) return;
         logic_uScriptAct_Delay_uScriptAct_Delay_6.Stop(logic_uScriptAct_Delay_Duration_6, logic_uScriptAct_Delay_SingleFrame_6);
         logic_uScriptAct_Delay_DrivenDelay_6 = true;
         {
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay;
            if (test)
            {
               Relay_Open_5();
            }
         }
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Polled from Update with no breakpoint check. DrivenDelay()'s result both keeps polling alive
   /// and, together with AfterDelay, decides whether to open the gate. Example: true with
   /// AfterDelay true opens the gate; false ends polling, and the gate is not opened on that frame.
   /// </summary>
   void Relay_DrivenDelay_6()
   {
      if (relayCallCount++ < MaxRelayCallCount) 
      {
         logic_uScriptAct_Delay_DrivenDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.DrivenDelay();
         if (logic_uScriptAct_Delay_DrivenDelay_6 && logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay)
         {
            Relay_Open_5();
         }
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript test_trans.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Pushes local_2_System_Single to the master under two node keys; runs on each normal Update
   /// and just before a breakpoint pause, so the editor shows current values.
   /// </summary>
   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("test_trans.uscript:2", (object)local_2_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5f92f25e-21c6-4684-bf52-6853c76764ae", (object)local_2_System_Single);
   }
   
   /// <summary>
   /// Returns true when the caller must stop. Example with a breakpoint on the Delay node: the
   /// first Relay_In_6 sets CurrentBreakpoint to its guid, pauses the editor and parks itself. The
   /// next Update reruns it, finds CurrentBreakpoint matching, resets it to empty and returns
   /// false, so the delay starts.
   /// </summary>
   bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // While one relay is parked, any other relay reaching its check also stops, but it is not
      // stored, so it is not rerun.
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
/// MonoBehaviour wrapper that owns one test_trans and forwards Awake, Start, OnEnable, OnDisable,
/// Update and OnDestroy to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/test_trans")]
public class test_trans_Component : uScriptCode 
{
   public test_trans ExposedVariables = new test_trans();
   void Awake()
   {
      this.useGUILayout = false;
      // Logic Awake runs before SetParent, so the Out handlers are hooked before the parent is
      // stored.
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      
      //test the Runtime
      if (uScript_MasterComponent.Version != "1.CMR")
      {
         // On a runtime version mismatch the logic instance is dropped, so each later hook is
         // skipped by its null check, and the editor is paused.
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
