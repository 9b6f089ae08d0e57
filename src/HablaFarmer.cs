using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HablaFarmer : MonoBehaviour
{
    public GameObject v;

    public virtual new void Start()
    {
    }

    public virtual new void Update()
    {
        object obj = true;
        // The Habla2 check runs second, so it wins and hides v when both hold.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(INICIO.Habla, (object)true)) v.SetActive( true);
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(INICIO.Habla2, obj)) v.SetActive( false);
    }

    public virtual new void Main()
    {
    }
}
