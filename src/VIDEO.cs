using System;
using UnityEngine;

/// <summary>
/// Ver shows ToqueSkin's Store panel while it is true.
/// </summary>
[Serializable]
public class VIDEO : MonoBehaviour
{
    [NonSerialized]
    public static bool Ver;
}
