/*
 * Shows one of three visual states chosen by INICIO.INTER[31], and in state 4 spawns a copy of
 * Objetivo as a child. Values 0, 1 and 2 show V1, V2 with V3, or V2 alone; other values leave the
 * objects as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class Farma : MonoBehaviour
{
    public GameObject V1;

    public GameObject V2;

    public GameObject V3;

    public GameObject Objetivo;

    private Quaternion rot;

    /// <summary>
    /// rot stays identity, so spawned copies get no rotation of their own.
    /// </summary>
    public Farma()
    {
        rot = Quaternion.identity;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.INTER[31] == 0){
            V1.SetActive( true);
            V2.SetActive( false);
            V3.SetActive( false);
        }
        if (INICIO.INTER[31] == 1){
            V1.SetActive( false);
            V2.SetActive( true);
            V3.SetActive( true);
        }
        if (INICIO.INTER[31] == 2){
            V1.SetActive( false);
            V2.SetActive( true);
            V3.SetActive( false);
        }
        if (INICIO.INTER[31] == 4){
            if (INICIO.Sierra == 0){
                // This happens only while Sierra is 0. Advancing INTER[31] to 5 makes the branch
                // run once, and sper then hides V1 and V2 after 0.3 s, leaving V3 visible.
                GameObject copia = UnityEngine.Object.Instantiate(Objetivo, base.gameObject.transform.position, rot);
                copia.transform.parent = base.gameObject.transform;
                INICIO.INTER[31] = 5;
                V3.SetActive( true);
                StartCoroutine(sper());
            }
        }
    }

    public virtual System.Collections.IEnumerator sper()
    {
        yield return new WaitForSeconds(0.3f);
        V1.SetActive( false);
        V2.SetActive( false);
    }

    public virtual void Main()
    {
    }
}
