/*
 * Hosts a ptero_ovladani_tap graph object on a Unity GameObject and passes Awake, Start, OnEnable,
 * OnDisable, Update and OnDestroy on to it, with this component's GameObject given as the graph's
 * parent.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/ptero_ovladani_tap")]
public class ptero_ovladani_tap_Component : uScriptCode {
   public ptero_ovladani_tap ExposedVariables = new ptero_ovladani_tap();

   private void Awake() {
      this.useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      // The graph's Awake and SetParent have already run when this check happens. On a runtime
      // version mismatch the graph is dropped and the editor paused, and the null checks in the
      // later hooks keep them from reaching it.
      if ( "1.CMR" != uScript_MasterComponent.Version) {
              uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
              ExposedVariables = null;
              UnityEngine.Debug.Break();
      }
   }

   private void Start() {
      if (null != ExposedVariables) ExposedVariables.Start();
   }

   private void OnEnable() {
      if (null != ExposedVariables) ExposedVariables.OnEnable();
   }

   private void OnDisable() {
      if (null != ExposedVariables) ExposedVariables.OnDisable();
   }

   private void Update() {
      if (null != ExposedVariables) ExposedVariables.Update();
   }

   private void OnDestroy() {
      if (null != ExposedVariables) ExposedVariables.OnDestroy();
   }
}
