/*
 * Stops this object's AudioSource whenever INICIO.Stress is zero or below.
 */
using System;
using UnityEngine;

[Serializable]
public class Died : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
		if (INICIO.Stress <= 0) GetComponent<AudioSource>().Stop();
	}
}
