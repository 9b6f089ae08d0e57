/*
 * Activates the assigned object a one second after this component starts.
 */
using System;
using System.Collections;
[Serializable]

public class RetardActiva : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject a;

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so the wait delays only this activation.
    /// </summary>
    public virtual IEnumerator Start()
    {
        yield return new UnityEngine.WaitForSeconds(1.0f);
        a.SetActive(true);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
