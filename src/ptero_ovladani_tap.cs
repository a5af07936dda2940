using System;
using UnityEngine;

/// <summary>
/// The tap variant of the control graph: the same graph as ptero_ovladani under its own name.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[Serializable]
public class ptero_ovladani_tap : ptero_ovladani
{
}
