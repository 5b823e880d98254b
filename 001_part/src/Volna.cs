using UnityEngine;
[System.Serializable]
public class Volna : MonoBehaviour {
	public AIPushka zonatarget;
	public GameObject target;
	public float attackDistance;
	public float coolDown;
	public float attackTimer;
	public Rigidbody projectile;
	public float speed;
	public virtual void Start () { //Функция Старт, вызывающаяся один раз при запуске скрипта
		attackTimer = 0; //Присваиваем переменной значение
	}
	public virtual void Update () { //Фунция апдейт вызывающаяся каждый кадр
		if (zonatarget.enemy != null) { //Если у зоны нет цели, ничего не делаем
			target = zonatarget.enemy; //Присваиваем таргет пушке
		if(!(attackTimer <= 0)) {
			attackTimer -= Time.deltaTime; //Работает кулдаун
		}
		if(!(attackTimer >= 0)) {
			attackTimer = 0; //если кулдаун ушёл ниже нуля, обнуляем его
		}
		// Firing needs the timer to be exactly 0, which the clamp above guarantees once the
		// cooldown has run out.
		if ((attackTimer == 0) && (!(Vector3.Distance(transform.position,target.transform.position) >= attackDistance))) { //Если кулдаун равен 0 и цель ближе дистанции атаки
			Attack(); //Атака пуль
			}
		}
	}
	private void Attack () { //Функция атака пуль
		// Firing resets the timer first, so at most one projectile spawns per cooldown even if
		// Update runs again this frame.
		attackTimer = coolDown; //Откатывает кулдаун
		Rigidbody rocketclone = null; //Переменная для клона ракеты
		rocketclone = (Rigidbody)(Object.Instantiate(projectile,transform.position,transform.rotation));  //создаёт клон снаряда в позиции и с поворотом пушки
		// Velocity is set in the turret's local forward direction, not toward the target, so the
		// shot only hits if the turret is already facing it.
		rocketclone.velocity = transform.TransformDirection(Vector3.forward * speed); //устанавливает скорость для объектов
	}
}
