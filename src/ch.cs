/*
 * Jitters the texture offset of this object's material every frame, scaling elapsed time by
 * scrollSpeed and a random factor. The same offset goes to both the main and bump maps.
 */
using System;
[Serializable]

public class ch : UnityEngine.MonoBehaviour
{
    public float scrollSpeed;

    public UnityEngine.Renderer rend;

    public virtual void Start() => this.rend = this.GetComponent<UnityEngine.Renderer>();

    public virtual void Update()
    {
        // With scrollSpeed 1 the factor is drawn from -1 to 2, so at time 5 the offset falls
        // between -5 and 10.
        var offsetX = UnityEngine.Time.time * this.scrollSpeed * (UnityEngine.Random.Range(this.scrollSpeed * (-1), this.scrollSpeed + 1));

        var offsetY = UnityEngine.Time.time * this.scrollSpeed * (UnityEngine.Random.Range(this.scrollSpeed * (-1), this.scrollSpeed + 1));

        // The object named "Quad (6)" stops jittering while Tijeras is 1.
        if (this.gameObject.name == "Quad (6)" && INICIO.Tijeras == 1)
        {
            offsetX = 0;
            offsetY = 0;
        }

        // Reading material gives this renderer its own material instance, so other objects sharing
        // the asset are not changed.
        this.rend.material.SetTextureOffset("_MainTex", new UnityEngine.Vector2(offsetX, offsetY));
        this.rend.material.SetTextureOffset("_BumpMap", new UnityEngine.Vector2(offsetX, offsetY));
    }

    public virtual void Main()
    {
    }

    public ch()
    {
        this.scrollSpeed = 1.0f;
    }
}
