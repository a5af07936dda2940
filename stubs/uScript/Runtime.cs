// Replaces uScript's runtime (a third-party editor asset that no registry serves): the base classes,
// attributes, master component and log that the generated graphs call, written from those callers.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace uScriptRuntime
{
}

/// <summary>A graph or a node: something that runs for the GameObject it is given.</summary>
public class uScriptLogic
{
   public virtual void SetParent(GameObject g) { }
}

/// <summary>The MonoBehaviour that hosts a graph.</summary>
public class uScriptCode : MonoBehaviour
{
}

/// <summary>A type the graphs declare fields of; nothing in these graphs draws a GUI.</summary>
public class uScript_GUI : MonoBehaviour
{
}

[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public sealed class NodePath : Attribute
{
   public NodePath(string path) { }
}

[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public sealed class FriendlyNameAttribute : Attribute
{
   public FriendlyNameAttribute(string name) : this(name, "") { }
   public FriendlyNameAttribute(string name, string desc) { }
}

/// <summary>The scene's `_uScript` object: the graphs report their values to it and ask it for breakpoints.</summary>
public class uScript_MasterComponent : MonoBehaviour
{
   /// <summary>The runtime version the generated code checks for.</summary>
   public static string Version = "1.CMR";
   public static GameObject LatestMaster;
   public static uScript_MasterComponent LatestMasterComponent;

   /// <summary>The latest value each graph reported under each key.</summary>
   public readonly Dictionary<string, object> NodeValues = new Dictionary<string, object>();
   /// <summary>Guids of the nodes that stop their graph.</summary>
   public readonly HashSet<string> Breakpoints = new HashSet<string>();
   public string CurrentBreakpoint = string.Empty;

   void Awake()
   {
      LatestMaster = gameObject;
      LatestMasterComponent = this;
   }

   public void UpdateNodeValue(string key, object value)
   {
      NodeValues[key] = value;
   }

   public bool HasBreakpoint(string guid)
   {
      return Breakpoints.Contains(guid);
   }
}

public static class uScriptDebug
{
   public enum Type { Warning, Error }

   public static void Log(string message, Type type)
   {
      UnityEngine.Debug.Log("uScript " + type + ": " + message);
   }
}
