/*
 * The sto coroutine waits one second and then enables this object's AudioSource. It does nothing
 * unless a caller starts it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Cortado : MonoBehaviour
{
    void Start()
    {
    }

    public IEnumerator sto()
    {
        yield return new WaitForSeconds(1);
        GetComponent<AudioSource>().enabled=true;
    }
}
