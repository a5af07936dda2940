using System;
using UnityEngine;

using Object = UnityEngine.Object;
using Time = UnityEngine.Time;

[AddComponentMenu("uScript/Graphs/destroy")]
public class destroy_Component : uScriptCode
{
   /// <summary>
   /// The graph instance is owned here, and each Unity message is forwarded to it.
   /// </summary>
   public destroy ExposedVariables = new destroy();


	//Awake is called when the script instance is being loaded.
private void Awake()
{
   base.useGUILayout = false;
   ExposedVariables.Awake();
   // SetParent runs in Awake so the owner is known before Start registers the trigger hooks.
   ExposedVariables.SetParent(gameObject);
   if (uScript_MasterComponent.Version != "1.CMR")
   {
      uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Warning);
      // On a runtime version mismatch the graph is dropped and the editor is paused.
      ExposedVariables = null;
      UnityEngine.Debug.Break();
   }
}

	//Start is called just before any of the Update methods is called the first time.
private void Start()
{
   if (ExposedVariables != null) ExposedVariables.Start();
}

	//OnEnable is called when the object becomes enabled and active.
private void OnEnable()
{
   if (ExposedVariables != null) ExposedVariables.OnEnable();
}

	//OnDisable is called when the behaviour becomes disabled () or inactive.
private void OnDisable()
{
   if (ExposedVariables != null) ExposedVariables.OnDisable();
}

	//Update is called every frame, if the MonoBehaviour is enabled.
private void Update()
{
   if (ExposedVariables != null) ExposedVariables.Update();
}

	//OnDestroy is called when the MonoBehaviour will be destroyed.
private void OnDestroy()
{
   if (ExposedVariables != null) ExposedVariables.OnDestroy();
}
}
