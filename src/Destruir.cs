/*
 * Start runs as a coroutine that destroys the GameObject Times seconds later, which is 0.3 by
 * default.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Destruir : MonoBehaviour
{
    public float Times = 0.3f;

    IEnumerator Start()
    {
        yield return new WaitForSeconds(Times);
        Destroy(gameObject);
    }

    void Update()
    {
	
    }

}
