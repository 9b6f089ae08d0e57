/*
 * Copies the text of object a's TextMesh onto this object's TextMesh every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class CopiaText : MonoBehaviour
{
    public GameObject a;

    void Start()
    {

    }

    void Update()
    {
        GetComponent<TextMesh>().text=a.GetComponent<TextMesh>().text; 
    }
}
