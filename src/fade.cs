using System;
using UnityEngine;

[Serializable]
public class fade : MonoBehaviour
{
    public virtual new void Start()
    {
    }

    public virtual new void Update()
    {
        // Animator "Estados" is 2 while FADES is true and 1 while false. An Animator is required.
        if (INICIO.FADES == true) GetComponent<Animator>().SetInteger("Estados", 2);
        if (!INICIO.FADES) GetComponent<Animator>().SetInteger("Estados", 1);
    }

    public virtual new void Main()
    {
    }
}
