/*
 * Mirrors one of three shared error flags onto obj every frame. An object named Error, Error2 or
 * Error3 shows obj while its matching flag is true and hides it while the flag is false.
 */
using System;
using System.Collections;
[Serializable]

public class retardo : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject obj;

    public virtual IEnumerator wake()
    {
        yield return new UnityEngine.WaitForSeconds(0.5f);
        obj.SetActive(true);
    }

    public virtual void Update()
    {

        // Objects with any other name never change obj.
        if (INICIO.Error == false && this.gameObject.name == "Error") obj.SetActive(false);

        if (INICIO.Error2 == false && this.gameObject.name == "Error2") obj.SetActive(false);

        if (INICIO.Error3 == false && this.gameObject.name == "Error3") obj.SetActive(false);

        // Because each flag holds one value at a time, each name leads to at most one SetActive
        // call per frame.
        if (INICIO.Error == true && this.gameObject.name == "Error") obj.SetActive(true);

        if (INICIO.Error2 == true && this.gameObject.name == "Error2") obj.SetActive(true);

        if (INICIO.Error3 == true && this.gameObject.name == "Error3") obj.SetActive(true);
    }

    public virtual void Main()
    {
    }
}
