using System;
using UnityEngine;

[Serializable]
public class h1 : MonoBehaviour
{
    public virtual new void Start()
    {
    }

    /// <summary>
    /// Shows INICIO.h1 on this TextMesh each frame. Idioma writes the text.
    /// </summary>
    public virtual new void Update()
    {
        GetComponent<TextMesh>().text = INICIO.h1;
    }

    public virtual new void Main()
    {
    }
}
