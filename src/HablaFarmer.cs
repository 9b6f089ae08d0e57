using System;
using UnityEngine;

[Serializable]
public class HablaFarmer : MonoBehaviour
{
    public GameObject v;

    public virtual new void Start()
    {
    }

    public virtual new void Update()
    {
        // The Habla2 check runs second, so it wins and hides v when both hold.
        if (INICIO.Habla == 1) v.SetActive( true);
        if (INICIO.Habla2 == true) v.SetActive( false);
    }

    public virtual new void Main()
    {
    }
}
