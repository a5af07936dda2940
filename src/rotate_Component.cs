/*
 * Attaches a rotate graph to a GameObject. Unity's lifecycle calls arrive here and are passed to
 * the graph object held in ExposedVariables, with this GameObject set as its parent.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/rotate")]
public class rotate_Component : uScriptCode {
   public rotate ExposedVariables = new rotate();

   private void Awake() {
      this.useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      // The check runs after Awake and SetParent. If it fails, ExposedVariables becomes null and
      // every later hook becomes a no-op for the rest of the component's life.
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
