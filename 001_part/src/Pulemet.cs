using UnityEngine;

/// <summary>
/// A turret weapon: fires as Volna does, with one cooldown shared by every Pulemet (damagesystem adds to it).
/// </summary>
[System.Serializable]
public class Pulemet : Volna
{
	[System.NonSerialized]
	public static new float coolDown;

	public override void Update ()
	{
		base.coolDown = coolDown;
		base.Update();
	}
}
