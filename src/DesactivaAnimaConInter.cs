/*
 * Disables this object's Animator once INTER[ID] becomes 1; this component never enables it again.
 */
using System;
using UnityEngine;

[Serializable]
public class DesactivaAnimaConInter : MonoBehaviour
{
    public int ID;

    void Start()
    {

    }

    void Update()
    {        
        if (INICIO.INTER[ID] == 1) GetComponent<Animator>().enabled = false;
    }
}
