/*
 * Unity component that owns one test_cube instance and forwards its Awake, Start, OnEnable,
 * OnDisable, Update and OnDestroy calls to it.
 */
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
      // On a runtime version mismatch the instance is set to null, which turns every later
      // forwarded callback into a no-op, and the editor is paused.
      if ("1.CMR" != uScript_MasterComponent.Version)
      {
		uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime "+uScript_MasterComponent.Version, uScriptDebug.Type.Error);
		ExposedVariables = null;
		UnityEngine.Debug.Break();
      }
   }
   
   void Start()
   {
      if (null != ExposedVariables) ExposedVariables.Start();
   }
   
   void OnEnable()
   {
      if (null != ExposedVariables) ExposedVariables.OnEnable();
   }
   
   void OnDisable()
   {
      if (null != ExposedVariables) ExposedVariables.OnDisable();
   }
   
   void Update()
   {
      if (null != ExposedVariables) ExposedVariables.Update();
   }
   
   void OnDestroy()
   {
      if (null != ExposedVariables) ExposedVariables.OnDestroy();
   }
}
