/*
 * Hosts the Bat graph on a GameObject: Unity's messages are passed on to the graph in
 * ExposedVariables, and the properties read and write that graph's fields directly, so a value set
 * after Awake still reaches it.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Bat")]
public class Bat_Component : uScriptCode {
public Bat ExposedVariables = new Bat();
public GameObject Destroy { get{ return ExposedVariables.Destroy; } set { ExposedVariables.Destroy = value; } }
public GameObject AnchorV { get{ return ExposedVariables.AnchorV; } set { ExposedVariables.AnchorV = value; } }
public float CameraDistance { get{ return ExposedVariables.CameraDistance; } set { ExposedVariables.CameraDistance = value; } }
public float PlayerDistance { get{ return ExposedVariables.PlayerDistance; } set { ExposedVariables.PlayerDistance = value; } }
public GameObject Netopir_Animace { get{ return ExposedVariables.Netopir_Animace; } set { ExposedVariables.Netopir_Animace = value; } }
public GameObject filled_progress_bar { get{ return ExposedVariables.filled_progress_bar; } set { ExposedVariables.filled_progress_bar = value; } }
public float angle { get{ return ExposedVariables.angle; } set { ExposedVariables.angle = value; } }
public Vector3 pozice_cil { get{ return ExposedVariables.pozice_cil; } set { ExposedVariables.pozice_cil = value; } }
void Awake() {
useGUILayout = false;
ExposedVariables.Awake();
ExposedVariables.SetParent(gameObject);
// The graph has already woken and knows its owner by now; a mismatch nulls it, and the null checks
// below then skip Start, Update and every later message.
if ("1.CMR" != uScript_MasterComponent.Version) {
uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
// From here on, the properties above have no graph to read or write.
ExposedVariables = null;
// Asks the editor to pause; a built player goes on running.
Debug.Break();
}
} //Awake
void Start() {
if (null != ExposedVariables) ExposedVariables.Start();
} //Start
void OnEnable() {
if (null != ExposedVariables) ExposedVariables.OnEnable();
} //OnEnable
void OnDisable() {
if (null != ExposedVariables) ExposedVariables.OnDisable();
} //OnDisable
void Update() {
if (null != ExposedVariables) ExposedVariables.Update();
} //Update
void OnDestroy() {
if (null != ExposedVariables) ExposedVariables.OnDestroy();
} //OnDestroy
} //Component
