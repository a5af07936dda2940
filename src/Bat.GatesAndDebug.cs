/*
 * Runs one stage of a node graph driven through relay methods: it switches the Destroy object on
 * or off, checks whether Destroy is active and fans out to further relays, and gates a timed gate
 * by comparing CameraDistance against a threshold. Every relay first spends one unit of the shared
 * relayCallCount budget, then asks CheckDebugBreak whether to pause, and only then reads its
 * inputs into the node's fields and calls the node. Calls run synchronously, so a relay's whole
 * downstream chain finishes before the next statement in its caller. On a new break,
 * CheckDebugBreak pushes current values through UpdateEditorValues, pauses the editor, and stores
 * the relay to re-enter later in m_ContinueExecution.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Bat : uScriptLogic
{
   /// <summary>
   /// Parameterless callback type that CheckDebugBreak stores in m_ContinueExecution, so the relay
   /// that hit a breakpoint can be re-entered from its start; every relay below passes itself as
   /// this delegate.
   /// </summary>
   private delegate void ContinueExecution();

   /// <summary>
   /// Sends Destroy to the Set Active node's Active input, then follows the node's Out signal to
   /// Relay_In_205.
   /// </summary>
   private void Relay_Active_209()
   {
      // Post-increment: with MaxRelayCallCount 1000, calls while relayCallCount is 0 through 999
      // run and the call that finds 1000 logs the warning instead. The counter is shared by every
      // relay in the class, so one long chain of relays draws on a single budget.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // The GUID identifies this node to the master component's breakpoint list, and the name
         // is only used in the break log message; the same GUID is used by Relay_Inactive_209, so
         // one breakpoint covers both inputs of this node.
         if (CheckDebugBreak("610bd437-e04f-401b-9d2b-22eadbc1d57e","Set Active", new ContinueExecution(Relay_Active_209)))
            return; // Debug break requested. Callee will re-callback on continue

         // The node takes an array of targets, so the single Destroy object is wrapped in a
         // one-element list and turned into an array below.
         System.Collections.Generic.List<GameObject> tempVar5_209 = new System.Collections.Generic.List<GameObject>();
         // Whichever branch runs, Destroy_previous ends up equal to Destroy: it is assigned when
         // they differ, and left as it is when they already match.
         if (Destroy_previous != Destroy || !m_RegisteredForEvents)
         {
            Destroy_previous = Destroy;
         }
         tempVar5_209.Add(Destroy);
         // A new array is built on every call, so the node always sees the current Destroy rather
         // than the object held on an earlier pass.
         logic_veldaNo_SetActive_Target_209 = tempVar5_209.ToArray();

         // ApplyToChildren is passed along with the targets; the node decides from it whether
         // children of Destroy are affected too.
         logic_veldaNo_SetActive_veldaNo_SetActive_209.Active(logic_veldaNo_SetActive_Target_209, logic_veldaNo_SetActive_ApplyToChildren_209);
         // Check has return value.
         bool boolTemp_209 = logic_veldaNo_SetActive_veldaNo_SetActive_209.Out;
         // Only when the node reports Out does control move on; if Out is false the chain stops
         // here and Relay_In_205 is not reached.
         if (boolTemp_209)
            Relay_In_205();
      }
      else
      {
         // Reached once the shared budget is used up; nothing is set and no downstream relay runs.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Active.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Counterpart of Relay_Active_209 that calls the same node's Inactive input with the same
   /// one-element target array and the same continuation to Relay_In_205.
   /// </summary>
   private void Relay_Inactive_209()
   {
      // Each input of a node draws on the same relayCallCount budget as every other relay.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Passes itself as the continuation, so a resumed break re-enters Inactive rather than
         // Active even though the node GUID is shared.
         if (CheckDebugBreak("610bd437-e04f-401b-9d2b-22eadbc1d57e","Set Active", new ContinueExecution(Relay_Inactive_209)))
            return; // Debug break requested. Callee will re-callback on continue

         // Rebuilt here rather than shared with Relay_Active_209, so each input reads Destroy at
         // the moment it fires.
         System.Collections.Generic.List<GameObject> tempVar5_209 = new System.Collections.Generic.List<GameObject>();
         // Leaves Destroy_previous equal to Destroy, exactly as in the Active input.
         if (Destroy_previous != Destroy || !m_RegisteredForEvents)
         {
            Destroy_previous = Destroy;
         }
         tempVar5_209.Add(Destroy);
         // Overwrites the same target field that Relay_Active_209 fills, so that field always
         // holds whichever input fired last.
         logic_veldaNo_SetActive_Target_209 = tempVar5_209.ToArray();

         // Only the input method differs from Relay_Active_209; targets and ApplyToChildren are
         // the same fields.
         logic_veldaNo_SetActive_veldaNo_SetActive_209.Inactive(logic_veldaNo_SetActive_Target_209, logic_veldaNo_SetActive_ApplyToChildren_209);
         // Check has return value.
         bool boolTemp_209 = logic_veldaNo_SetActive_veldaNo_SetActive_209.Out;
         // Continues to Relay_In_205 only when the node reports Out.
         if (boolTemp_209)
            Relay_In_205();
      }
      else
      {
         // No target is touched once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Active.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Checks whether Destroy is active and, if so, fires five downstream relays in a fixed order.
   /// </summary>
   private void Relay_In_210()
   {
      // Counts against the shared budget before anything else, so even a check that fires nothing
      // uses one unit.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // A break here returns before Destroy is read, so the node sees whatever Destroy holds
         // when the stored continuation runs.
         if (CheckDebugBreak("21992985-4db9-4494-b9d0-abf608e7e957","Is GameObject Active", new ContinueExecution(Relay_In_210)))
            return; // Debug break requested. Callee will re-callback on continue

         // Afterwards Destroy_previous equals Destroy, as in the other relays that read Destroy.
         if (Destroy_previous != Destroy || !m_RegisteredForEvents)
         {
            Destroy_previous = Destroy;
         }
         // Unlike the Set Active nodes, this node takes a single GameObject, so Destroy is passed
         // directly without wrapping it in an array.
         logic_uScriptAct_IsActive_Target_210 = Destroy ;
         logic_uScriptAct_IsActive_uScriptAct_IsActive_210.In(logic_uScriptAct_IsActive_Target_210);
         // Only the Active output is read; when Destroy is inactive nothing downstream runs from
         // here.
         bool boolTemp_210 = logic_uScriptAct_IsActive_uScriptAct_IsActive_210.Active;
         // The five relays run one after another, each finishing its own chain before the next
         // starts. They all share the relayCallCount budget, so a long chain in an early one can
         // leave later ones logging the warning instead of running, and once a break sets
         // m_Breakpoint every later relay in this list returns at its CheckDebugBreak.
         if (boolTemp_210)
         {
            Relay_In_191();
            Relay_In_56();
            Relay_In_36();
            Relay_In_175();
            // Relay_In_215 runs last, so the camera-distance comparison sees whatever the four
            // earlier chains left in CameraDistance.
            Relay_In_215();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Is GameObject Active.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Same Set Active node shape as Relay_Active_209 but for a second node instance with its own
   /// fields, and it has no downstream relay after the node runs.
   /// </summary>
   private void Relay_Active_211()
   {
      // Spends one unit of the shared budget like every relay.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Uses this node's own GUID, shared with Relay_Inactive_211.
         if (CheckDebugBreak("d93186ce-45bd-4c64-8804-86474d705b81","Set Active", new ContinueExecution(Relay_Active_211)))
            return; // Debug break requested. Callee will re-callback on continue

         // Wraps Destroy into a one-element array because the node takes an array of targets.
         System.Collections.Generic.List<GameObject> tempVar5_211 = new System.Collections.Generic.List<GameObject>();
         // Leaves Destroy_previous equal to Destroy.
         if (Destroy_previous != Destroy || !m_RegisteredForEvents)
         {
            Destroy_previous = Destroy;
         }
         tempVar5_211.Add(Destroy);
         // Stored in this instance's own target field, separate from the one used by node 209.
         logic_veldaNo_SetActive_Target_211 = tempVar5_211.ToArray();

         // Out is never read here, so whatever the node reports, control returns to the caller.
         logic_veldaNo_SetActive_veldaNo_SetActive_211.Active(logic_veldaNo_SetActive_Target_211, logic_veldaNo_SetActive_ApplyToChildren_211);
      }
      else
      {
         // Skips setting the target once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Active.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Inactive input of the second Set Active node; like Relay_Active_211 it calls nothing
   /// afterward.
   /// </summary>
   private void Relay_Inactive_211()
   {
      // Shares the same relayCallCount budget as all other relays.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Passes itself as the continuation so the Inactive input is the one re-entered after a
         // break.
         if (CheckDebugBreak("d93186ce-45bd-4c64-8804-86474d705b81","Set Active", new ContinueExecution(Relay_Inactive_211)))
            return; // Debug break requested. Callee will re-callback on continue

         // Rebuilt per call so the node acts on the current Destroy.
         System.Collections.Generic.List<GameObject> tempVar5_211 = new System.Collections.Generic.List<GameObject>();
         // Afterwards Destroy_previous equals Destroy.
         if (Destroy_previous != Destroy || !m_RegisteredForEvents)
         {
            Destroy_previous = Destroy;
         }
         tempVar5_211.Add(Destroy);
         // Shares the target field with Relay_Active_211; the last input to fire determines its
         // contents.
         logic_veldaNo_SetActive_Target_211 = tempVar5_211.ToArray();

         // Uses ApplyToChildren_211, which may differ from node 209's setting.
         logic_veldaNo_SetActive_veldaNo_SetActive_211.Inactive(logic_veldaNo_SetActive_Target_211, logic_veldaNo_SetActive_ApplyToChildren_211);
      }
      else
      {
         // Skips the deactivation once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Set Active.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Compares CameraDistance against the fixed B value and opens or closes gate 217 from the
   /// result.
   /// </summary>
   private void Relay_In_215()
   {
      // Counted against the same budget as the relays that called it, such as Relay_In_210.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // A break here returns before CameraDistance is copied, so the comparison uses its value
         // when the relay is re-entered.
         if (CheckDebugBreak("e8a1a621-7850-4e3a-b279-3997250f4f45","Compare Float", new ContinueExecution(Relay_In_215)))
            return; // Debug break requested. Callee will re-callback on continue

         // Only A is refreshed each call; B keeps whatever value its field holds, so it acts as
         // the threshold.
         logic_uScriptCon_CompareFloat_A_215 = CameraDistance;
         logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_215.In(logic_uScriptCon_CompareFloat_A_215
             , logic_uScriptCon_CompareFloat_B_215
             );
         // Both outputs are read after a single call, so they describe the same comparison.
         bool boolTemp_215 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_215.GreaterThan;
         bool boolTemp_215B = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_215.LessThan;
         // On GreaterThan, In is sent to the gate before Open, so the In pulse is handled before
         // the gate is opened by this call; swapping the two calls changes which gate state that
         // pulse sees.
         if (boolTemp_215)
         {
            Relay_In_217();
            Relay_Open_217();
         }
         // Checked independently of the first branch; when the node reports neither output, the
         // gate receives no signal and keeps its state.
         if (boolTemp_215B)
         {
            // Closing the gate writes the new state into the IsOpen field through the out
            // parameter.
            Relay_Close_217();
         }
      }
      else
      {
         // Neither gate call is made once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Compare Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Output side of the timed gate: when it fires, control passes to Relay_In_174.
   /// </summary>
   private void Relay_Out_216()
   {
      // Even a pass-through relay spends one unit of the shared budget.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Shares the Timed Gate GUID with Relay_In_216, so one breakpoint pauses both the gate's
         // input and its output.
         if (CheckDebugBreak("961969b1-bed3-4bf0-b1ed-e6a70b3a39b4","Timed Gate", new ContinueExecution(Relay_Out_216)))
            return; // Debug break requested. Callee will re-callback on continue

         // Runs synchronously; Relay_In_174 and its chain finish before this relay returns.
         Relay_In_174();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Timed Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Sends a pulse into the timed gate with its configured Duration and StartOpen values.
   /// </summary>
   private void Relay_In_216()
   {
      // Counted like every other relay.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Passes itself as the continuation so the input, not the output, is re-entered after a
         // break.
         if (CheckDebugBreak("961969b1-bed3-4bf0-b1ed-e6a70b3a39b4","Timed Gate", new ContinueExecution(Relay_In_216)))
            return; // Debug break requested. Callee will re-callback on continue

         // The node itself decides when its output fires; this relay only feeds it the pulse and
         // does not call Relay_Out_216 directly.
         logic_uScriptCon_TimedGate_uScriptCon_TimedGate_216.In(logic_uScriptCon_TimedGate_Duration_216
             , logic_uScriptCon_TimedGate_StartOpen_216
             );
      }
      else
      {
         // The pulse is dropped once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Timed Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Output of gate 217: when it fires, a pulse goes into the timed gate's input.
   /// </summary>
   private void Relay_Out_217()
   {
      // Counted against the shared budget like every relay.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Shares the Gate GUID with the In, Open, Close and Toggle relays of node 217.
         if (CheckDebugBreak("b118cbac-0c6e-4ddf-8f6f-8cfc82e96e55","Gate", new ContinueExecution(Relay_Out_217)))
            return; // Debug break requested. Callee will re-callback on continue

         // This is the link from gate 217 to timed gate 216; together they make a gated, timed
         // path toward Relay_In_174.
         Relay_In_216();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Sends a pulse into gate 217, passing StartOpen and AutoCloseCount and receiving the current
   /// open state.
   /// </summary>
   private void Relay_In_217()
   {
      // Counted against the shared budget like every relay.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // A break here returns before the gate sees the pulse, so its state stays unchanged until
         // the relay is re-entered.
         if (CheckDebugBreak("b118cbac-0c6e-4ddf-8f6f-8cfc82e96e55","Gate", new ContinueExecution(Relay_In_217)))
            return; // Debug break requested. Callee will re-callback on continue

         // IsOpen is written through out, so after this call the field reflects the gate's state
         // as reported by the node.
         logic_uScriptCon_Gate_uScriptCon_Gate_217.In(logic_uScriptCon_Gate_StartOpen_217
             , logic_uScriptCon_Gate_AutoCloseCount_217
             , out logic_uScriptCon_Gate_IsOpen_217
             );
      }
      else
      {
         // The pulse never reaches the gate once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Opens gate 217, using the same StartOpen and AutoCloseCount fields as its other inputs.
   /// </summary>
   private void Relay_Open_217()
   {
      // Counted against the shared budget like every relay.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Passes itself as the continuation so the Open input is the one re-entered after a
         // break.
         if (CheckDebugBreak("b118cbac-0c6e-4ddf-8f6f-8cfc82e96e55","Gate", new ContinueExecution(Relay_Open_217)))
            return; // Debug break requested. Callee will re-callback on continue

         // Called from Relay_In_215 right after Relay_In_217, so within one comparison the gate's
         // In pulse is handled first and the opening comes second.
         logic_uScriptCon_Gate_uScriptCon_Gate_217.Open(logic_uScriptCon_Gate_StartOpen_217
             , logic_uScriptCon_Gate_AutoCloseCount_217
             , out logic_uScriptCon_Gate_IsOpen_217
             );
      }
      else
      {
         // The gate stays in its previous state once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Closes gate 217 and refreshes the IsOpen field from the node.
   /// </summary>
   private void Relay_Close_217()
   {
      // Counted against the shared budget like every relay.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Passes itself as the continuation so the Close input is the one re-entered after a
         // break.
         if (CheckDebugBreak("b118cbac-0c6e-4ddf-8f6f-8cfc82e96e55","Gate", new ContinueExecution(Relay_Close_217)))
            return; // Debug break requested. Callee will re-callback on continue

         // Reached from Relay_In_215 when the distance comparison reports LessThan.
         logic_uScriptCon_Gate_uScriptCon_Gate_217.Close(logic_uScriptCon_Gate_StartOpen_217
             , logic_uScriptCon_Gate_AutoCloseCount_217
             , out logic_uScriptCon_Gate_IsOpen_217
             );
      }
      else
      {
         // The gate is not closed once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Flips gate 217 between open and closed with the same arguments as the other gate inputs.
   /// </summary>
   private void Relay_Toggle_217()
   {
      // Counted against the shared budget like every relay.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Passes itself as the continuation so the Toggle input is the one re-entered after a
         // break.
         if (CheckDebugBreak("b118cbac-0c6e-4ddf-8f6f-8cfc82e96e55","Gate", new ContinueExecution(Relay_Toggle_217)))
            return; // Debug break requested. Callee will re-callback on continue

         // Like Open and Close, it refreshes IsOpen through the out parameter.
         logic_uScriptCon_Gate_uScriptCon_Gate_217.Toggle(logic_uScriptCon_Gate_StartOpen_217
             , logic_uScriptCon_Gate_AutoCloseCount_217
             , out logic_uScriptCon_Gate_IsOpen_217
             );
      }
      else
      {
         // The gate is not toggled once the budget is spent.
         uScriptDebug.Log("Possible infinite loop detected in uScript Bat.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Pushes the current value of each graph variable to the latest master component so editors can
   /// show it during a pause. Each value is sent twice, once under a "Bat.uscript:" name key and
   /// once under a GUID key, so either lookup finds it. In the shown code it runs only when
   /// CheckDebugBreak starts a new break.
   /// </summary>
   private void UpdateEditorValues()
   {
      // LatestMasterComponent is read again on every line, so all updates go to whichever
      // component is latest at the moment of each call.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:ProbuzeniDosah",local_ProbuzeniDosah_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1f5dd9c7-c128-484c-9e8e-5ee91006eb9e",local_ProbuzeniDosah_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:5",local_5_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c2306ac0-8e7e-40e5-87fb-cc47d2997559",local_5_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:6",local_6_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4c37e8af-e683-4008-911f-28c6746672a9",local_6_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:12",local_12_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c2e548f4-76a3-4c8c-aaec-c1d00c4bc473",local_12_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:17",local_17_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e1afc7b9-adb4-4c70-a39a-4b46b8189803",local_17_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:23",local_23_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("03e830fd-3f93-40cb-92ad-8f4a22d566aa",local_23_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:24",local_24_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3a39070b-05d2-4f3e-b2d3-9c4e26955cd6",local_24_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:29",local_29_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6f1c866c-9164-49ca-bdbf-017f8160aec0",local_29_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:39",local_39_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5a3e816c-1ccf-4ab6-a0a8-9a8ceb2dbf3f",local_39_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:48",local_48_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d727b3f4-d0c1-4950-827b-def169ef39b8",local_48_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:60",local_60_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9c29177d-e259-478f-b4fd-7bd5ea2a44ce",local_60_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:75",local_75_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5d47ccf1-63e9-4434-8ff7-3e4e5ca6d6e6",local_75_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:79",local_79_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b4dfaa7c-ce27-4e8a-852e-bf37ddd34a25",local_79_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Vector_bat",local_Vector_bat_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a810b27e-531b-4ffa-8497-d6f3689b8dbb",local_Vector_bat_UnityEngine_Vector3);
      // Public inputs such as Netopir_Animace, PlayerDistance and Destroy are sent under both keys
      // just like the local_ variables.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Netopir_Animace",Netopir_Animace);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e46dd343-8577-4982-a749-39f0a510e5a3",Netopir_Animace);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:LetaniBool",local_LetaniBool_System_Boolean);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ce13803f-ac7c-48fd-81ce-754a690f80b1",local_LetaniBool_System_Boolean);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:108",local_108_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("adb32b28-b9ee-4d59-a88c-1674ad87923f",local_108_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Switch",local_Switch_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("16118bb5-9d36-4a5f-8e94-a4b20fcd71a5",local_Switch_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:119",local_119_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1b430995-bc9d-4f4c-ada8-7a9b93c9c2ff",local_119_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:PlayerDistance",PlayerDistance);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("79cbec23-2574-4146-9e35-20cf2b50715d",PlayerDistance);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:124",local_124_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0007a6d4-b6cc-44ef-9c19-b8158334d121",local_124_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:127",local_127_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("efa84511-d4a4-4f41-bd13-a7a19de26de0",local_127_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:128",local_128_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("aca17eea-ebdd-48a9-93fb-869abf2faac5",local_128_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:filled progress bar",filled_progress_bar);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("00b9ee1f-1eca-442d-ba96-88985a2004cb",filled_progress_bar);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:X",local_X_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b597f40c-320d-43e6-8631-91cc5adc28fc",local_X_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:angle",angle);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("35a41e30-57ea-4485-8aa3-3692d4d4f5ff",angle);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Y",local_Y_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1f2ace81-29c6-476d-9414-8ef8db4cf59a",local_Y_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:140",local_140_UnityEngine_Vector2);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("804aada1-22fe-457f-a118-d370549030ad",local_140_UnityEngine_Vector2);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:pozice cil",pozice_cil);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("32d2d67e-ff2e-488f-b22a-c73dff39e675",pozice_cil);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:ptero",local_ptero_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f6eaadbd-3806-4995-9e9d-cc546334d4ee",local_ptero_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Vector_bar",local_Vector_bar_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ff9dd935-8a35-45bc-b625-8787094554cc",local_Vector_bar_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:AnchorV",AnchorV);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b15ccd4a-59b5-4957-b15c-c34e18d2b5c0",AnchorV);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Do prava",local_Do_prava_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("69375526-d1e8-4302-8984-3e4205dd4267",local_Do_prava_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Do leva",local_Do_leva_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("203cf84c-555c-41f0-9fc9-25b41eaf0d31",local_Do_leva_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:rychlost",local_rychlost_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("26c63696-ceef-4712-a0ac-94b1262693e5",local_rychlost_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:rychlost2",local_rychlost2_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e10a339b-f9d9-4075-81d6-d2e86647ccb9",local_rychlost2_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Nahoru",local_Nahoru_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("583d3e01-3427-467d-8b77-6d7d77b9ad25",local_Nahoru_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:180",local_180_UnityEngine_GameObjectArray);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("645a5fb9-ac9f-4b48-b549-fba71a373a4c",local_180_UnityEngine_GameObjectArray);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:183",local_183_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b3382ba1-639f-41b1-9a2b-530843129512",local_183_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:185",local_185_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4aa083e9-5f5d-4b7d-9efc-8cd4d6278fc3",local_185_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:187",local_187_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("20cbb402-9130-4eba-95ae-5948446cd224",local_187_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:188",local_188_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2e20f754-68bc-4125-93c7-6e20a72c3ec0",local_188_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:189",local_189_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9cda2c15-0624-460f-b854-3267178aa365",local_189_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Health Manager",local_Health_Manager_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2b6d84c1-1553-4fca-a3b6-d02904884d56",local_Health_Manager_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:CameraDistance",CameraDistance);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d78422ad-4ab2-44e9-81e2-44b729c38341",CameraDistance);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:193",local_193_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("95c99e6d-659b-4f4a-92e0-4567beffe391",local_193_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:196",local_196_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("01ab3b33-c882-4a1d-aa97-aab944d915f4",local_196_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:206",local_206_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d828331d-f0db-475f-bfc5-7ea03b871dbe",local_206_System_Int32);
      // Sends the same Destroy object that the Set Active and Is Active relays above read.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bat.uscript:Destroy",Destroy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("944c8d31-ef81-456f-a4ee-d6ab7d6362c5",Destroy);
      // Property values are sent under a GUID key only, with no "Bat.uscript:" name key.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("329d4af9-3997-4d41-affb-8a3bce9667fc",property_enabled_Detox_ScriptEditor_Parameter_enabled_32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d5c5adc0-7851-4d97-9dea-dee3f2744331",property_enabled_Detox_ScriptEditor_Parameter_enabled_105);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("49eac924-34fe-42a0-8e99-ecc2c1ec8883",property_valueCurrent_Detox_ScriptEditor_Parameter_valueCurrent_132);
   }

   /// <summary>
   /// Decides whether the calling relay must stop: true means the relay returns at once, false
   /// means it runs its node. It works with m_Breakpoint, the master component's CurrentBreakpoint
   /// and m_ContinueExecution to pause on a node and later let the same node run.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name,
      ContinueExecution method)
   {
      // While a break is pending, every relay returns here without checking any GUID, so nothing
      // else in the graph runs until the flag is cleared.
      if (m_Breakpoint)
         return true;

      // The common case: nodes without a breakpoint run normally.
      if (!uScript_MasterComponent.LatestMasterComponent.HasBreakpoint(guid))
         return false;

      // If current breakpoint, clear and let node continue to execute
      if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
      {
         // This is the resume path: when the stored relay is re-entered with m_Breakpoint false,
         // its GUID matches CurrentBreakpoint, so the mark is cleared and the method falls through
         // to return false and the node runs. Without clearing it, the next pass over this node
         // would break again at once.
         uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = String.Empty;
      }
      else
      {
         // Recording the GUID before pausing is what lets the later call on this same node take
         // the resume branch above.
         uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;

         // Update editors with latest values on script execution break
         UpdateEditorValues();

         // Print message, break, and leave node.
         Debug.Log("uScript BREAK Node:" + name + " ((Time: " + UnityEngine.Time.time + "");
         // Debug.Break pauses the Unity editor; the method still continues to the lines below, so
         // the flag and continuation are set in the same call.
         Debug.Break();
         // The relay that asked is kept, so later work can re-enter exactly that relay from its
         // start.
         m_ContinueExecution = new ContinueExecution(method);
         // Setting the flag after storing the continuation makes every later relay return at its
         // first check, which stops the rest of the current chain.
         m_Breakpoint = true;
         return true;
      }
      // Reached only after the resume branch cleared CurrentBreakpoint, so the node executes on
      // this pass.
      return false;
   }
}
