/*
 * Clears shared flag slot 12 to 0 once, when this object starts.
 */
using System;
[Serializable]

public class ReiniDoors : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        INICIO.INTER[12] = 0;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
