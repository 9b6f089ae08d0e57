/*
 * Keeps this object's x and z equal to the target's every frame while leaving its own y as it is.
 */
using System;
[Serializable]

public class Seguir : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform target;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Each axis goes through a local because Transform.position returns a copy of the vector.
        var position = this.transform.position;
        position.x = this.target.transform.position.x;
        this.transform.position = position;
        position = this.transform.position;
        position.z = this.target.transform.position.z;
        this.transform.position = position;
    }

    public virtual void Main()
    {
    }
}
