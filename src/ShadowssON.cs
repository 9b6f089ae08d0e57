using System;
[Serializable]

public class ShadowssON : UnityEngine.MonoBehaviour
{
    public UnityEngine.Light Luz;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Hard shadows while Sombras is 0, none at 1; any other value keeps the current setting.
        if (INICIO.Sombras == 0) Luz.shadows = UnityEngine.LightShadows.Hard;

        if (INICIO.Sombras == 1) Luz.shadows = UnityEngine.LightShadows.None;
    }

    public virtual void Main()
    {
    }
}
