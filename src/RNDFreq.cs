/*
 * Lowers the attached AudioSource pitch once at startup by a random amount, so the pitch lands
 * between 0.7 and 1.
 */
using System;
[Serializable]

public class RNDFreq : UnityEngine.MonoBehaviour
{
    public virtual void Start() => this.GetComponent<UnityEngine.AudioSource>().pitch = 1 - (UnityEngine.Random.Range(0, 0.3f));

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
