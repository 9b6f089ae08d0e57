/*
 * Resets INTER[ID] to 0 when this object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class DesactivaInterConAnimax : MonoBehaviour
{
    public int ID;

    void Start()
    {
		
        INICIO.INTER[ID] = 0;
    }

    void Update()
    {
		
    }
}
