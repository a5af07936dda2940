// Replaces uScript's runtime nodes (a third-party editor asset that no registry serves): the action
// and condition nodes the generated graphs call, with the signatures those callers use, each doing
// its work on the arguments it is given.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class uScriptAct_SetGameObjectScale : uScriptLogic
{
   public bool Out { get { return true; } }

   public void In(GameObject[] Target, Vector3 Scale)
   {
      foreach (GameObject target in Target) if (target != null) target.transform.localScale = Scale;
   }
}

public class uScriptAct_SetVector3 : uScriptLogic
{
   public bool Out { get { return true; } }

   public void In(Vector3 Value, out Vector3 TargetVector3)
   {
      TargetVector3 = Value;
   }
}

public class uScriptAct_SetRandomFloat : uScriptLogic
{
   public bool Out { get { return true; } }

   public void In(float Min, float Max, out float TargetFloat)
   {
      TargetFloat = UnityEngine.Random.Range(Min, Max);
   }
}

public class uScriptAct_SetRandomInt : uScriptLogic
{
   public bool Out { get { return true; } }

   /// <summary>Min and Max both included.</summary>
   public void In(int Min, int Max, out int TargetInt)
   {
      TargetInt = UnityEngine.Random.Range(Min, Max + 1);
   }
}

public class uScriptAct_Destroy : uScriptLogic
{
   GameObject[] pending = new GameObject[0];

   /// <summary>Destroys the non-null targets after DelayTime seconds.</summary>
   public void In(GameObject[] Target, float DelayTime)
   {
      pending = Target.Where(t => t != null).ToArray();
      foreach (GameObject target in pending) UnityEngine.Object.Destroy(target, DelayTime);
   }

   /// <summary>True until every target of the last In is gone.</summary>
   public bool WaitOneTick()
   {
      return pending.Any(t => t != null);
   }
}

public class uScriptAct_ConvertListToString : uScriptLogic
{
   public bool Out { get { return true; } }

   /// <summary>The items joined by the delimiter; with CleanNames an engine object gives its bare name.</summary>
   public void In(object[] Target, string Delimiter, bool CleanNames, out string Result)
   {
      Result = string.Join(Delimiter, Target.Select(item => CleanNames && item is UnityEngine.Object o ? o.name : "" + item));
   }
}

public class uScriptAct_AccessListGameObject : uScriptLogic
{
   public bool Out { get { return true; } }

   public void First(GameObject[] GameObjectList, int Index, out GameObject GameObj)
   {
      GameObj = GameObjectList.FirstOrDefault();
   }

   public void Last(GameObject[] GameObjectList, int Index, out GameObject GameObj)
   {
      GameObj = GameObjectList.LastOrDefault();
   }

   public void Random(GameObject[] GameObjectList, int Index, out GameObject GameObj)
   {
      GameObj = GameObjectList.Length == 0 ? null : GameObjectList[UnityEngine.Random.Range(0, GameObjectList.Length)];
   }

   /// <summary>Null when Index is outside the list.</summary>
   public void AtIndex(GameObject[] GameObjectList, int Index, out GameObject GameObj)
   {
      GameObj = Index >= 0 && Index < GameObjectList.Length ? GameObjectList[Index] : null;
   }
}

public class uScriptAct_SetParent : uScriptLogic
{
   public bool Out { get { return true; } }

   public void In(GameObject[] Target, GameObject Parent)
   {
      foreach (GameObject target in Target)
         if (target != null) target.transform.parent = Parent != null ? Parent.transform : null;
   }
}

public class uScriptAct_IsActive : uScriptLogic
{
   public bool Active { get; private set; }

   /// <summary>A null or destroyed target is not active.</summary>
   public void In(GameObject Target)
   {
      Active = Target != null && Target.activeInHierarchy;
   }
}

public class uScriptAct_Delay : uScriptLogic
{
   float remaining;
   bool singleFrame, running;

   public bool AfterDelay { get; private set; }

   /// <summary>Starts the delay: Duration seconds, or one frame with SingleFrame.</summary>
   public void In(float Duration, bool SingleFrame)
   {
      remaining = Duration;
      singleFrame = SingleFrame;
      running = true;
      AfterDelay = false;
   }

   public void Stop(float Duration, bool SingleFrame)
   {
      running = false;
      AfterDelay = false;
   }

   /// <summary>
   /// Called each frame while it returns true. It returns true while the delay runs and on the frame
   /// it ends, when AfterDelay turns true; false after that.
   /// </summary>
   public bool DrivenDelay()
   {
      AfterDelay = false;
      if (!running) return false;
      remaining -= Time.deltaTime;
      if (singleFrame || remaining <= 0f)
      {
         running = false;
         AfterDelay = true;
      }
      return true;
   }
}

public class uScriptAct_Log : uScriptLogic
{
   public bool Out { get { return true; } }

   public void In(object Prefix, object[] Target, object Postfix)
   {
      UnityEngine.Debug.Log("" + Prefix + string.Concat(Target) + Postfix);
   }
}

public class uScriptAct_GetMousePosition : uScriptLogic
{
   public bool Out { get { return true; } }

   /// <summary>The pointer in pixels; with InvertY, Y counts down from the top of the screen.</summary>
   public void In(bool InvertY, out Vector2 positionV2, out float XPosition, out float YPosition, out Vector3 position)
   {
      position = Input.mousePosition;
      if (InvertY) position.y = Screen.height - position.y;
      positionV2 = position;
      XPosition = position.x;
      YPosition = position.y;
   }
}

public class uScriptAct_MoveToLocation : uScriptLogic
{
   GameObject[] targets = new GameObject[0];
   Vector3[] from = new Vector3[0];
   Vector3 to;
   bool offset, moving;
   float totalTime, elapsed;

   public event EventHandler Finished;

   /// <summary>Moves the targets to location (or by it, as an offset) over totalTime seconds of Update calls.</summary>
   public void In(GameObject[] targetArray, Vector3 location, bool asOffset, float totalTime)
   {
      targets = targetArray.Where(t => t != null).ToArray();
      from = targets.Select(t => t.transform.position).ToArray();
      to = location;
      offset = asOffset;
      this.totalTime = totalTime;
      elapsed = 0f;
      moving = true;
   }

   public void Cancel(GameObject[] targetArray, Vector3 location, bool asOffset, float totalTime)
   {
      moving = false;
   }

   public void Update()
   {
      if (!moving) return;
      elapsed += Time.deltaTime;
      float t = totalTime > 0f ? elapsed / totalTime : 1f;
      for (int i = 0; i < targets.Length; i++)
         if (targets[i] != null) targets[i].transform.position = Vector3.Lerp(from[i], offset ? from[i] + to : to, t);
      if (t < 1f) return;
      moving = false;
      if (Finished != null) Finished(this, EventArgs.Empty);
   }
}

public class uScriptAct_RaycastFromCursor : uScriptLogic
{
   GameObject hitObject;
   float hitDistance;
   Vector3 hitLocation, hitNormal;

   public bool Obstructed { get; private set; }
   public bool NotObstructed { get { return !Obstructed; } }

   /// <summary>
   /// Casts from the camera through the pointer onto the layers in the mask (or all others when
   /// include is false). A miss keeps the last hit's outputs.
   /// </summary>
   public void In(Camera Camera, float Distance, LayerMask layerMask, bool include, bool showRay, out GameObject HitObject, out float HitDistance, out Vector3 HitLocation, out Vector3 HitNormal)
   {
      RaycastHit hit = default(RaycastHit);
      Obstructed = Camera != null && Physics.Raycast(Camera.ScreenPointToRay(Input.mousePosition), out hit, Distance, include ? layerMask : ~layerMask);
      if (Obstructed)
      {
         hitObject = hit.collider.gameObject;
         hitDistance = hit.distance;
         hitLocation = hit.point;
         hitNormal = hit.normal;
      }
      HitObject = hitObject;
      HitDistance = hitDistance;
      HitLocation = hitLocation;
      HitNormal = hitNormal;
   }
}

public class uScriptAct_SetGameObjectRotation : uScriptLogic
{
   public bool Out { get { return true; } }

   /// <summary>Sets (or, as an offset, adds) the angles of each target, leaving the ignored axes.</summary>
   public void In(GameObject[] Target, float XDegrees, float YDegrees, float ZDegrees, bool IgnoreX, bool IgnoreY, bool IgnoreZ, Space CoordinateSystem, bool AsOffset)
   {
      foreach (GameObject target in Target)
      {
         if (target == null) continue;
         Transform t = target.transform;
         Vector3 angles = CoordinateSystem == Space.Self ? t.localEulerAngles : t.eulerAngles;
         Vector3 given = new Vector3(XDegrees, YDegrees, ZDegrees);
         if (AsOffset) given = given + angles;
         if (IgnoreX) given.x = angles.x;
         if (IgnoreY) given.y = angles.y;
         if (IgnoreZ) given.z = angles.z;
         if (CoordinateSystem == Space.Self) t.localEulerAngles = given; else t.eulerAngles = given;
      }
   }
}

public class uScriptAct_FilterFloat : uScriptLogic
{
   float value;

   public bool Out { get { return true; } }

   /// <summary>Moves the kept value toward Target by the fraction FilterConstant (a low-pass filter).</summary>
   public void Filter(float Target, float FilterConstant, out float Value)
   {
      value += (Target - value) * FilterConstant;
      Value = value;
   }

   public void Reset(float Target, float FilterConstant, out float Value)
   {
      value = Target;
      Value = value;
   }
}

public class uScriptCon_CompareFloat : uScriptLogic
{
   public bool GreaterThan { get; private set; }
   public bool LessThan { get; private set; }

   public void In(float A, float B)
   {
      GreaterThan = A > B;
      LessThan = A < B;
   }
}

public class uScriptCon_CompareInt : uScriptLogic
{
   public bool EqualTo { get; private set; }

   public void In(int A, int B)
   {
      EqualTo = A == B;
   }
}

public class uScriptCon_CompareString : uScriptLogic
{
   public bool Different { get; private set; }

   public void In(string A, string B)
   {
      Different = A != B;
   }
}

/// <summary>Passes In to Out only while open; closes after AutoCloseCount passes when that is above 0.</summary>
public class uScriptCon_Gate : uScriptLogic
{
   bool initialized, open;
   int passes;

   public event EventHandler Out;

   void Init(bool StartOpen)
   {
      if (initialized) return;
      initialized = true;
      open = StartOpen;
   }

   public void In(bool StartOpen, int AutoCloseCount, out bool IsOpen)
   {
      Init(StartOpen);
      if (open)
      {
         passes++;
         if (AutoCloseCount > 0 && passes >= AutoCloseCount) Close(StartOpen, AutoCloseCount, out IsOpen);
         if (Out != null) Out(this, EventArgs.Empty);
      }
      IsOpen = open;
   }

   public void Open(bool StartOpen, int AutoCloseCount, out bool IsOpen)
   {
      Init(StartOpen);
      open = true;
      IsOpen = open;
   }

   public void Close(bool StartOpen, int AutoCloseCount, out bool IsOpen)
   {
      Init(StartOpen);
      open = false;
      passes = 0;
      IsOpen = open;
   }

   public void Toggle(bool StartOpen, int AutoCloseCount, out bool IsOpen)
   {
      Init(StartOpen);
      if (open) Close(StartOpen, AutoCloseCount, out IsOpen); else Open(StartOpen, AutoCloseCount, out IsOpen);
   }
}

/// <summary>Passes In to Out when open, then stays closed for Duration seconds of Update calls.</summary>
public class uScriptCon_TimedGate : uScriptLogic
{
   bool initialized, open;
   float closedFor;

   public event EventHandler Out;

   public void In(float Duration, bool StartOpen)
   {
      if (!initialized)
      {
         initialized = true;
         open = StartOpen;
         closedFor = Duration;
      }
      if (!open) return;
      open = false;
      closedFor = Duration;
      if (Out != null) Out(this, EventArgs.Empty);
   }

   public void Update()
   {
      if (!initialized || open) return;
      closedFor -= Time.deltaTime;
      if (closedFor <= 0f) open = true;
   }
}

public class uScriptCon_GameObjectHasTag : uScriptLogic
{
   public bool HasAllTags { get; private set; }
   public bool HasTag { get; private set; }
   public bool MissingTags { get; private set; }

   /// <summary>An object carries one tag: HasTag when it is among Tag, HasAllTags when it is all of them.</summary>
   public void In(GameObject GameObject, string[] Tag)
   {
      int found = GameObject == null ? 0 : Tag.Count(t => t == GameObject.tag);
      HasTag = found > 0;
      HasAllTags = Tag.Length > 0 && found == Tag.Length;
      MissingTags = found < Tag.Length;
   }
}
