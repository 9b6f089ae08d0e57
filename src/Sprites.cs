/*
 * Picks the sprite shown by an object named Guantes or Trapo each frame from the shared counter of
 * the same name. Guantes maps values 1 and 2 to SP0 and SP1; Trapo maps values 1 to 4 to SP0
 * through SP3 in order.
 */
using System;
[Serializable]

public class Sprites : UnityEngine.MonoBehaviour
{
    public UnityEngine.Sprite SP0;

    public UnityEngine.Sprite SP1;

    public UnityEngine.Sprite SP2;

    public UnityEngine.Sprite SP3;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Values outside these ranges, including 0, keep the last sprite set, and objects with
        // other names are never changed.
        if (this.gameObject.name == "Guantes")
        {
            if (INICIO.Guantes == 1) this.GetComponent<UnityEngine.SpriteRenderer>().sprite = SP0;

            if (INICIO.Guantes == 2) this.GetComponent<UnityEngine.SpriteRenderer>().sprite = SP1;
        }

        if (this.gameObject.name == "Trapo")
        {
            // Example: Trapo at 3 selects SP2; SP2 and SP3 are read only on this branch.
            if (INICIO.Trapo == 1) this.GetComponent<UnityEngine.SpriteRenderer>().sprite = SP0;

            if (INICIO.Trapo == 2) this.GetComponent<UnityEngine.SpriteRenderer>().sprite = SP1;

            if (INICIO.Trapo == 3) this.GetComponent<UnityEngine.SpriteRenderer>().sprite = SP2;

            if (INICIO.Trapo == 4) this.GetComponent<UnityEngine.SpriteRenderer>().sprite = SP3;
        }
    }

    public virtual void Main()
    {
    }
}
