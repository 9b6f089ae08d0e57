/*
 * Controls each frame whether the BUY and SAVE objects can be seen or used, based on shared game
 * state. In the Tuto and Suburb scenes both are destroyed. While Stress is 0 or below the object
 * is moved up to y 1000. Otherwise SAVE has its collider and sprite switched off while any of flag
 * slots 19, 37 or 70 is 1, and back on when none is.
 */
using System;
[Serializable]

public class Save : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Destroy takes effect at the end of the frame, so the checks below still run this frame.
        if (UnityEngine.Application.loadedLevelName == "Tuto" || UnityEngine.Application.loadedLevelName == "Suburb") if (this.gameObject.name == "BUY" || this.gameObject.name == "SAVE") UnityEngine.GameObject.Destroy(this.gameObject);

        if (INICIO.Stress <= 0)
        {
            var position = this.gameObject.transform.position;
            position.y = 1000;
            this.gameObject.transform.position = position;
        }
        else if (this.gameObject.name == "SAVE")
            if (INICIO.INTER[19] == 1 || INICIO.INTER[37] == 1 || INICIO.INTER[70] == 1)
            {
                this.GetComponent<UnityEngine.BoxCollider>().enabled = false;
                this.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
            }
            else
            {
                this.GetComponent<UnityEngine.BoxCollider>().enabled = true;
                this.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
            }
    }

    public virtual void Main()
    {
    }
}
