using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class Colis : MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    /// <summary>
    /// This one script is used on the Trash, Suma1, Suma2 and Equipo1 slots, and it branches on the
    /// name of the slot object. Any object tagged Objeto that overlaps a slot is reported to INICIO
    /// through static fields.
    /// </summary>
    public virtual void OnTriggerStay(Collider Col)
    {
        //Si colisionas con objetos cada minigame se guarda el gameObject en una variable que se lee para checkear.
        //Trash = Tirar
        if (Col.tag == "Objeto" && gameObject.name == "Trash")
        {
            GetComponent<SpriteRenderer>().enabled = true;
            // While an item overlaps the trash slot, its sprite is shown and Eliminar is raised.
            INICIO.Eliminar = true;
        }
        if (Col.tag == "Objeto" && gameObject.name == "Suma1")
        {
            INICIO.Suma1 = Col.gameObject;
        }
        else
        {
            if (Col.tag == "Objeto" && gameObject.name == "Suma2")
            {
                INICIO.Suma2 = Col.gameObject;
            }
            else
            {
                // Equipo1 is filled only when it is empty, so the first item in keeps the slot.
                if (INICIO.Equipo1 == null)
                {
                    if (Col.tag == "Objeto" && gameObject.name == "Equipo1")
                    {
                        INICIO.Equipo1 = Col.gameObject;
                    }
                }
                else
                {
                    // While Equipo1 is held, a different item touching the Equipo1 slot takes the
                    // slot, and that item is moved to PosIniX, PosIniY.
                    if (Col.tag == "Objeto" && gameObject.name == "Equipo1" && Col.name != INICIO.Equipo1.name)
                    {
                        INICIO.Equipo1 = Col.gameObject;
                        Vector3 posX = Col.transform.position;
                        posX.x = INICIO.PosIniX;
                        Col.transform.position = posX;
                        Vector3 posY = Col.transform.position;
                        posY.y = INICIO.PosIniY;
                        Col.transform.position = posY;
                    }
                }
            }
        }
    }
    
    public virtual void OnTriggerExit(Collider Col)
    {
        // Eliminar is cleared when anything leaves any slot, not only when something leaves the
        // trash slot.
        INICIO.Eliminar = false;
        if (gameObject.name == "Trash")
        {
            GetComponent<SpriteRenderer>().enabled = false;
        }
        if (gameObject.name == "Suma1")
        {
            INICIO.Suma1 = null;
        }
        if (gameObject.name == "Suma2")
        {
            INICIO.Suma2 = null;
        }
        if (gameObject.name == "Equipo1")
        {
            INICIO.Equipo1 = null;
        }
    }
    
    public virtual void Main()
    {
    }
}
