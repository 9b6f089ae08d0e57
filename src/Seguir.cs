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
        // Copies the target's x and z every frame but keeps this object's own height; target must
        // be assigned.
        float a = this.target.transform.position.x;
        var b = this.transform.position;
        float c;
        UnityEngine.Vector3 d;
        float i;
        b.x = i = a;
        UnityEngine.Vector3 r;
        this.transform.position = r = b;
        c = this.target.transform.position.z;
        d = this.transform.position;
        float t;
        d.z = t = c;
        UnityEngine.Vector3 v;
        this.transform.position = v = d;
    }

    public virtual void Main()
    {
    }

    public Seguir()
    {
    }
}
