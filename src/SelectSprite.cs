/*
 * On an object named GarrafaF, shows Sprite1 while shared GarrafaF is 1 and Sprite2 while it is 2,
 * checked every frame.
 */
using System;
[Serializable]

public class SelectSprite : UnityEngine.MonoBehaviour
{
    public UnityEngine.Sprite Sprite1;

    public UnityEngine.Sprite Sprite2;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // With any other object name, or GarrafaF values other than 1 or 2, the sprite stays as it
        // was.
        if (this.gameObject.name == "GarrafaF")
        {
            if (INICIO.GarrafaF == 1) this.GetComponent<UnityEngine.SpriteRenderer>().sprite = Sprite1;

            if (INICIO.GarrafaF == 2) this.GetComponent<UnityEngine.SpriteRenderer>().sprite = Sprite2;
        }
    }

    public virtual void Main()
    {
    }
}
