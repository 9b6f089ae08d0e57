/*
 * Enables the attached BoxCollider two seconds after startup, so the object collides or triggers
 * only from then on.
 */
using System;
using System.Collections;
[Serializable]

public class RetardoBox : UnityEngine.MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        // WaitForSeconds counts scaled game time.
        yield return new UnityEngine.WaitForSeconds(2);
        this.GetComponent<UnityEngine.BoxCollider>().enabled = true;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
