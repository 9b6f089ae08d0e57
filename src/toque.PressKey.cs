using UnityEngine;

public partial class toque
{
	/// <summary>
	/// Shows a movement arrow as pressed or not by turning its Animator on or off. A key that was
	/// not found is skipped.
	/// </summary>
	public virtual void PressKey(GameObject key, bool pressed)
	{
		if (key != null) key.GetComponent<Animator>().enabled = pressed;
	}
}
