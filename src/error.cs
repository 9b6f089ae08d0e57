/*
 * Copies INICIO.error into the TextMesh on this object on every frame, so a TextMesh component
 * must be present.
 */
using System;
using UnityEngine;

[Serializable]
public class error : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        GetComponent<TextMesh>().text = INICIO.error;
    }

    public virtual void Main()
    {
    }
}
