using UnityEngine;

/// <summary>
/// A turret weapon: fires as Volna does, with one cooldown shared by every Protank (damagesystem adds to it).
/// </summary>
[System.Serializable]
public class Protank : Volna
{
	[System.NonSerialized]
	public static new float coolDown;

	public override void Update ()
	{
		base.coolDown = coolDown;
		base.Update();
	}
}
