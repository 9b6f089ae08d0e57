/*
 * Scrolls this object's texture sideways at a steady rate by setting the x offset of both the main
 * and bump maps to elapsed time times scrollSpeed.
 */
using System;
[Serializable]

public class scrolltextura : UnityEngine.MonoBehaviour
{
    public float scrollSpeed;

    public UnityEngine.Renderer rend;

    public virtual void Start() => this.rend = this.GetComponent<UnityEngine.Renderer>();

    public virtual void Update()
    {
        // The offset keeps growing: with scrollSpeed 1 at time 2.5, both maps sit at x 2.5.
        var offset = UnityEngine.Time.time * this.scrollSpeed;

        this.rend.material.SetTextureOffset("_MainTex", new UnityEngine.Vector2(offset, 0));
        this.rend.material.SetTextureOffset("_BumpMap", new UnityEngine.Vector2(offset, 0));
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Sets scrollSpeed to 1 before any Inspector value is applied.
    /// </summary>
    public scrolltextura()
    {
        this.scrollSpeed = 1;
    }
}
