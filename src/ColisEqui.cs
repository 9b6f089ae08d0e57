/*
 * While any collider other than the held INICIO.Equipo1 stays in this trigger, this sends Equipo1
 * back to PosIniX and PosIniY on each physics step. It writes x and y separately through copies of
 * Transform.position.
 */
using System;
using UnityEngine;

//COLISION DE OBJETOS COGIDOS.---------------------
[Serializable]
public class ColisEqui : MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void OnTriggerStay(Collider Col)
    {
        if (INICIO.Equipo1 != null && Col.name != INICIO.Equipo1.name)
        {
            Vector3 posX = INICIO.Equipo1.transform.position;
            posX.x = INICIO.PosIniX;
            INICIO.Equipo1.transform.position = posX;
            Vector3 posY = INICIO.Equipo1.transform.position;
            posY.y = INICIO.PosIniY;
            INICIO.Equipo1.transform.position = posY;
        }
    }
    
    public virtual void OnTriggerExit(Collider Col)
    {
    }
    
    public virtual void Main()
    {
    }
}
