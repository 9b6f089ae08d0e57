/*
 * Starts loading scene "1" in the background at startup and stores the operation in shared
 * INICIO.async.
 */
using System;
[Serializable]

public class SalidaIntro : UnityEngine.MonoBehaviour
{
    public virtual void Start() => INICIO.async = UnityEngine.Application.LoadLevelAsync("1");

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
