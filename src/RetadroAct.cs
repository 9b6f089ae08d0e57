/*
 * Defines a component whose Start, Update and Main bodies are all empty.
 */
using System;
[Serializable]

public class RetadroAct : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
