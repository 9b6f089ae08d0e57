/*
 * Shows v when INICIO.Habla is 1 and hides it when Habla2 is true; the hide runs second, so it
 * wins when both hold.
 */
using System;
using UnityEngine;

[Serializable]
public class HablaFarmer : MonoBehaviour
{
    public GameObject v;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.Habla == 1) v.SetActive( true);
        if (INICIO.Habla2 == true) v.SetActive( false);
    }

    public virtual void Main()
    {
    }
}
