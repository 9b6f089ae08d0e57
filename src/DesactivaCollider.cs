/*
 * While INTER[ID] is 1, moves this object to y = 9999 every frame while keeping its x and z.
 */
using System;
using UnityEngine;

[Serializable]
public class DesactivaCollider : MonoBehaviour
{
    public int ID;

    void Start()
    {

    }

    void Update()
    {
		
        if (INICIO.INTER[ID] == 1)
        {
            Vector3 Pos2 = transform.position;
            Pos2.y = 9999;
            transform.position = Pos2;
        }
    }
}
