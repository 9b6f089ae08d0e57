/*
 * Sets the screen to 1136 by 640 in full-screen mode once, at startup.
 */
using System;
[Serializable]

public class Resolucion : UnityEngine.MonoBehaviour
{
    public virtual void Start() => UnityEngine.Screen.SetResolution(1136, 640, true);

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
