/*
 * Each frame, shows exactly one of btn1, btn2 and btn3 according to the static btn, which all
 * instances share: 0, 1 or 2. Any other value leaves the buttons as they were.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class screen : MonoBehaviour
{
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;
	[NonSerialized]
	public static int btn;
	[NonSerialized]
	public static bool toc;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (btn == 0)
		{
			btn1.SetActive(true);
			btn2.SetActive(false);
			btn3.SetActive(false);
		}
		if (btn == 1)
		{
			btn1.SetActive(false);
			btn2.SetActive(true);
			btn3.SetActive(false);
		}
		if (btn == 2)
		{
			btn1.SetActive(false);
			btn2.SetActive(false);
			btn3.SetActive(true);
		}
	}
	public virtual void Main()
	{
	}
}
