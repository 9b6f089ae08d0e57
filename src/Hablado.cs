/*
 * Shows OK while INICIO.Habla is below 2 and KO from 2 upward, so exactly one of them is active
 * after each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Hablado : MonoBehaviour
{
    public GameObject OK;

    public GameObject KO;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.Habla < 2){
            OK.SetActive( true);
            KO.SetActive( false);
        }
        if (INICIO.Habla >= 2){
            OK.SetActive( false);
            KO.SetActive( true);
        }
    }

    public virtual void Main()
    {
    }
}
