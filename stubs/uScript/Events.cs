// Replaces uScript's runtime event components (a third-party editor asset that no registry serves):
// each turns the engine's messages on its GameObject into the events the generated graphs hook.
using System;
using UnityEngine;

/// <summary>
/// uScriptStart on its first frame, once every Start of that frame has run (the graphs look up their
/// objects in Start), and uScriptLateStart at the end of that frame.
/// </summary>
public class uScript_Global : MonoBehaviour
{
   public delegate void uScriptEventHandler(object sender, EventArgs args);
   public event uScriptEventHandler uScriptStart;
   public event uScriptEventHandler uScriptLateStart;
   bool started, lateStarted;

   void Update()
   {
      if (started) return;
      started = true;
      if (uScriptStart != null) uScriptStart(this, EventArgs.Empty);
   }

   void LateUpdate()
   {
      if (!started || lateStarted) return;
      lateStarted = true;
      if (uScriptLateStart != null) uScriptLateStart(this, EventArgs.Empty);
   }
}

public class uScript_Update : MonoBehaviour
{
   public delegate void uScriptEventHandler(object sender, EventArgs args);
   public event uScriptEventHandler OnUpdate;
   public event uScriptEventHandler OnLateUpdate;
   public event uScriptEventHandler OnFixedUpdate;

   void Update()
   {
      if (OnUpdate != null) OnUpdate(this, EventArgs.Empty);
   }

   void LateUpdate()
   {
      if (OnLateUpdate != null) OnLateUpdate(this, EventArgs.Empty);
   }

   void FixedUpdate()
   {
      if (OnFixedUpdate != null) OnFixedUpdate(this, EventArgs.Empty);
   }
}

public class uScript_Triggers2D : MonoBehaviour
{
   public class TriggerEventArgs : EventArgs
   {
      public TriggerEventArgs(GameObject gameObject) { GameObject = gameObject; }
      /// <summary>The other object.</summary>
      public GameObject GameObject { get; private set; }
   }

   public delegate void uScriptEventHandler(object sender, TriggerEventArgs args);
   public event uScriptEventHandler OnEnterTrigger;
   public event uScriptEventHandler OnExitTrigger;
   public event uScriptEventHandler WhileInsideTrigger;

   /// <summary>How many entries are reported; 0 means no limit.</summary>
   public int TimesToTrigger = 0;
   int timesTriggered;

   void OnTriggerEnter2D(Collider2D other)
   {
      if (TimesToTrigger > 0 && timesTriggered >= TimesToTrigger) return;
      timesTriggered++;
      if (OnEnterTrigger != null) OnEnterTrigger(this, new TriggerEventArgs(other.gameObject));
   }

   void OnTriggerExit2D(Collider2D other)
   {
      if (OnExitTrigger != null) OnExitTrigger(this, new TriggerEventArgs(other.gameObject));
   }

   void OnTriggerStay2D(Collider2D other)
   {
      if (WhileInsideTrigger != null) WhileInsideTrigger(this, new TriggerEventArgs(other.gameObject));
   }
}

public class uScript_Mouse : MonoBehaviour
{
   public delegate void uScriptEventHandler(object sender, EventArgs args);
   public event uScriptEventHandler OnEnter;
   public event uScriptEventHandler OnOver;
   public event uScriptEventHandler OnExit;
   public event uScriptEventHandler OnDown;
   public event uScriptEventHandler OnUp;
   public event uScriptEventHandler OnDrag;

   void Raise(uScriptEventHandler handler)
   {
      if (handler != null) handler(this, EventArgs.Empty);
   }

   void OnMouseEnter() { Raise(OnEnter); }
   void OnMouseOver() { Raise(OnOver); }
   void OnMouseExit() { Raise(OnExit); }
   void OnMouseDown() { Raise(OnDown); }
   void OnMouseUp() { Raise(OnUp); }
   void OnMouseDrag() { Raise(OnDrag); }
}
