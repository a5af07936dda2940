using System;
using UnityEngine;
[AddComponentMenu("uScript/Graphs/test_cube")]
public class test_cube_Component : uScriptCode{
   public test_cube ExposedVariables = new test_cube();
   void Awake()
   {
      useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      // On a runtime version mismatch, the graph is dropped and the editor paused. Awake and
      // SetParent have already run by then.
      if ("1.CMR" != uScript_MasterComponent.Version)
      {
		uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime "+uScript_MasterComponent.Version, uScriptDebug.Type.Error);
		ExposedVariables = null;
		UnityEngine.Debug.Break();
      }
   }
   
   void Start()
   {
      ExposedVariables.Start();
   }
   
   void OnEnable()
   {
      ExposedVariables.OnEnable();
   }
   
   void OnDisable()
   {
      ExposedVariables.OnDisable();
   }
   
   void Update()
   {
      ExposedVariables.Update();
   }
   
   void OnDestroy()
   {
      ExposedVariables.OnDestroy();
   }
}
