using System;
using UnityEngine;

/// <summary>
/// On the player's reach trigger: while a collider stays in it, colisi and colisiOK hold that
/// object and Coger is true, so ToqueSkin shows the Hand; leaving clears all three.
/// </summary>
[Serializable]
public class Colisionado : MonoBehaviour
{
    [NonSerialized]
    public static GameObject colisi;
    [NonSerialized]
    public static GameObject colisiOK;
    [NonSerialized]
    public static bool Coger;

    void OnTriggerStay(Collider Col)
    {
        colisi = Col.gameObject;
        colisiOK = Col.gameObject;
        Coger = true;
    }

    void OnTriggerExit(Collider Col)
    {
        colisi = null;
        colisiOK = null;
        Coger = false;
    }
}
