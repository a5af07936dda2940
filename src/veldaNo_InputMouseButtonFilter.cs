/*
 * Samples one mouse button each time In runs; the flags keep that frame's held, down and up state
 * until the next call.
 */
using System;
using UnityEngine;

[NodePath("Events/Input Events")]
[FriendlyName("Input Mouse Button Filter", "Reports whether the mouse button of the given index is held, went down or went up this frame.")]
public class veldaNo_InputMouseButtonFilter : uScriptLogic
{
   public bool KeyHeld { get; private set; }
   public bool KeyDown { get; private set; }
   public bool KeyUp { get; private set; }

   public void In(int index)
   {
      KeyHeld = Input.GetMouseButton(index);
      KeyDown = Input.GetMouseButtonDown(index);
      KeyUp = Input.GetMouseButtonUp(index);
   }
}
