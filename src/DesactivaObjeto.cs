/*
 * Hides OBJ while INTER[ID] is 1, skipping the step when OBJ is null.
 */
using System;
using UnityEngine;

[Serializable]
public class DesactivaObjeto : MonoBehaviour
{
    public int ID;
    public GameObject OBJ;

    void Start()
    {
			
    }

    void Update()
    {
		if(INICIO.INTER[ID] == 1 && OBJ!=null) OBJ.SetActive(false);
    }

}
