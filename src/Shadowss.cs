using System;
[Serializable]

public class Shadowss : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject HD1s;

    public UnityEngine.GameObject HD2s;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Sombras at 1 swaps HD1s for HD2s and 0 swaps back; other values leave both as they
        // are.
        if (INICIO.Sombras == 1)
        {
            HD1s.SetActive(false);
            HD2s.SetActive(true);
        }

        if (INICIO.Sombras == 0)
        {
            HD1s.SetActive(true);
            HD2s.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
