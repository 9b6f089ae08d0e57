/*
 * Drives a fire scene from INICIO.GarrafaTrapo: values up to 1 show FireOIn without the canister,
 * 2 places the canister, 3 lights the fuse and starts this object's Animator, and 4 is the
 * finished state, where only Decal shows. Start rebuilds states 3 and 4 when the object loads and
 * hides the canister for 2, while Update handles the live transitions. The public Fin flag is not
 * set in this file; once it is true, it forces the finished look on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Fires : MonoBehaviour
{
    public GameObject Garrafa;

    public GameObject Fuego;

    public GameObject Mecha;

    public GameObject Maderas;

    public GameObject FireOIn;

    public GameObject Decal;

    public bool Fin;

    public virtual void Start()
    {
        if (INICIO.GarrafaTrapo == 2) Garrafa.SetActive( false);
        if (INICIO.GarrafaTrapo == 3){
            Garrafa.SetActive( true);
            Mecha.SetActive( true);
            // This needs an Animator on the same object, and in state 3 Update enables it as well.
            GetComponent<Animator>().enabled = true;
        }
        if (INICIO.GarrafaTrapo == 4){
            Garrafa.SetActive( false);
            Garrafa.SetActive( false);
            Fuego.SetActive( false);
            Mecha.SetActive( false);
            Maderas.SetActive( false);
            FireOIn.SetActive( false);
            Decal.SetActive( true);
        }
    }

    public virtual void Update()
    {
        if (INICIO.GarrafaTrapo <= 1){
            Garrafa.SetActive( false);
            FireOIn.SetActive( true);
            Decal.SetActive( false);
        }
        if (INICIO.GarrafaTrapo == 2){
            Garrafa.SetActive( true);
            FireOIn.SetActive( false);
            Decal.SetActive( false);
        }
        if (INICIO.GarrafaTrapo == 3){
            Garrafa.SetActive( true);
            Mecha.SetActive( true);
            GetComponent<Animator>().enabled = true;
            // Advancing to 4 makes the lighting step run only once. Update has no branch for 4, so
            // from then on only Fin changes what is shown.
            INICIO.GarrafaTrapo = 4;
            Decal.SetActive( false);
        }
        if (Fin == true){
            Garrafa.SetActive( false);
            Fuego.SetActive( false);
            Mecha.SetActive( false);
            Maderas.SetActive( false);
            FireOIn.SetActive( false);
            Decal.SetActive( true);
        }
    }

    public virtual void Main()
    {
    }
}
