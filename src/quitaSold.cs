/*
 * When the Player-tagged object stays in this trigger while Habla is 3, sets flag slot 16 to 1 and
 * destroys this object, so it fires once.
 */
using System;
[Serializable]

public class quitaSold : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerStay(UnityEngine.Collider other)
    {
        if (other.tag == "Player" && INICIO.Habla == 3)
        {
            INICIO.INTER[16] = 1;
            UnityEngine.GameObject.Destroy(this.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
