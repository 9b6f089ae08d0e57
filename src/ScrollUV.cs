/*
 * Scrolls the main texture offset by elapsed time. For example, the 0.5 defaults give an offset of
 * (2, 2) after 4 seconds.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class ScrollUV : MonoBehaviour
{
	public float scrollSpeed_X;
	public float scrollSpeed_Y;
	public ScrollUV()
	{
		scrollSpeed_X = 0.5f;
		scrollSpeed_Y = 0.5f;
	}
	public virtual void Update()
	{
		float offset_X = Time.time * scrollSpeed_X;
		float offset_Y = Time.time * scrollSpeed_Y;
		this.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset_X, offset_Y);
	}
	public virtual void Main()
	{
	}
}
