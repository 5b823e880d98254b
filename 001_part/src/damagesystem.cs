using UnityEngine;
[System.Serializable]
public class damagesystem : MonoBehaviour {
	public float pulemetspeed;
	public float protankspeed;
	public float rocketspeed;
	public float plazmaspeed;
	/// <summary>
	/// Sets the shared static cooldowns of Protank, Rocket, Pulemet and Plazma at each level start.
	/// </summary>
	public virtual void Start () { //Метод, вызывающийся один раз при запуске и присваивает значения переменным
		protankspeed = 1;
		rocketspeed = 2;
		pulemetspeed = 0.5f;
		plazmaspeed = 1;
		Protank.coolDown = protankspeed;
		Rocket.coolDown = rocketspeed;
		Pulemet.coolDown = pulemetspeed;
		Plazma.coolDown = plazmaspeed;
}
	public virtual void Update () { //Метод, вызывающийся каждый кадр
}
}
