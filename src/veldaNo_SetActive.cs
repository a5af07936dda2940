/*
 * Sets each non-null target active or inactive and raises Out; with ApplyToChildren it walks every
 * descendant, because the recursion always passes true.
 */
using System;
using UnityEngine;

[NodePath("Actions/GameObjects")]
[FriendlyName("Set Active", "Sets the targets, and their children when asked, active or inactive.")]
public class veldaNo_SetActive : uScriptLogic
{
   public bool Out { get; private set; }

   public void Active(GameObject[] Target, bool ApplyToChildren)
   {
      Set(Target, ApplyToChildren, true);
      Out = true;
   }

   public void Inactive(GameObject[] Target, bool ApplyToChildren)
   {
      Set(Target, ApplyToChildren, false);
      Out = true;
   }

   private void Set(GameObject[] Target, bool ApplyToChildren, bool active)
   {
      foreach (GameObject target in Target)
      {
         if (target == null) continue;
         target.SetActive(active);
         // Without it, children keep their own active flag and only go inactive in the hierarchy
         // along with their parent.
         if (ApplyToChildren)
         {
            foreach (Transform child in target.transform)
            {
               Set(new GameObject[] { child.gameObject }, true, active);
            }
         }
      }
   }
}
