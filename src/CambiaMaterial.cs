/*
 * Holds two Inspector-assigned material references; neither Start nor Main acts on them here.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class CambiaMaterial : MonoBehaviour
{
	public Material Mat1;
	public Material Mat2;
	public virtual void Start()
	{
	}
	public virtual void Main()
	{
	}
}
