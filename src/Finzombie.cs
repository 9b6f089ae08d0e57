/*
 * Destroys this object once INICIO.Vision is 3, and sets Vision to 3 while a collider named
 * "Zombie" stays inside its trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class Finzombie : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if(INICIO.Vision == 3) UnityEngine.Object.Destroy(base.gameObject);
    }

    public virtual void OnTriggerStay(Collider other)
    {
        if(other.name == "Zombie") INICIO.Vision = 3;
    }

    public virtual void Main()
    {
    }
}
