	 /*
	  * Keeps the player's health and armor in static fields that other scripts can read, and
	  * changes them from collisions, slow regeneration and pickups. OnCollisionEnter adjusts the
	  * values by tag and rigidbody mass, and Update clamps them each frame. Update also shows six
	  * damage objects by health level and chooses a movement animation from input. Start must run
	  * first: it resets the shared values, finds the two menus that OnGUI reads, and registers the
	  * clips under the names Update cross-fades to.
	  */
	 using UnityEngine;
	 using System;
	 
	 [Serializable]
	 public class CharacterAnimation : MonoBehaviour{
	 public  Healthmenu  hpmenu;
	 public  Gunsmenu  gunmenu;
	 public GameObject  obj1;
	 public GameObject  obj2;
	 public GameObject  obj3;
	 public GameObject  obj4;
	 public GameObject  obj5;
	 public GameObject  obj6;
	 public AnimationClip  walk;
	 public AnimationClip  idle;
	 public AnimationClip  walkLeft;
	 public AnimationClip  walkRight;
	 public AnimationClip  attack;
	/// <summary>
	/// These are static, so all instances share one health and armor, and each instance's Start
	/// resets them.
	/// </summary>
	static  public  float  maxhp = 100;
	 static  public float hp = 100;
		// хп игрока
	 static  public float bronia;
	 static  public float maxbronia;
	 static  public int levelhealth = 1;
	 static  public float levelbroni;
	 public float givelife = 20;
	 public float givebronia = 20;
	 public float delay = 1;
	 public  float  damage;
	 public float zombidamage;
	 public float robotdamage;
	 public float mixamodamage;
	 public float pushkadamage;
	 public float SpawnRobotDamage = 2;
		// если робот наступает игроку на голову
	 public float attackDistance = 2;
	 public float timerr = 0;
	 public float hptimer= 1.9f;
	 public float timerbr= 0;
	 public float brtimer= 1.9f;
	 public GameObject  dead;
	 // при умерании инстантиациируем как мёртвого
	 private float timer;
	// Use this for initialization
	 public virtual void  Start (){
		hp = 100;
		maxhp=100;
		bronia = 100;
		maxbronia=100;
		levelhealth=1;
		// Divides incoming damage: a zombi hit of 10 costs 10 / 2 = 5 health.
		levelbroni=2;
		// Hidden here and shown again by Update once hp falls to the thresholds.
		obj1.active = false;
		obj2.active = false;
		obj3.active = false;
		obj4.active = false;
		obj5.active = false;
		obj6.active = false;
		// Both menus are searched for in children, and OnGUI dereferences both every frame, so
		// both must exist.
		hpmenu = (Healthmenu)this.GetComponentInChildren(typeof(Healthmenu));
		gunmenu = (Gunsmenu)this.GetComponentInChildren(typeof(Gunsmenu));
			this.animation.AddClip(walk, "New Animation");
			this.animation.AddClip(idle, "IdleRobot");
			this.animation.AddClip(attack, "attack");
			this.animation.AddClip(walkLeft, "left");
			this.animation.AddClip(walkRight, "right");
		return;
	}
	 /// <summary>
	 /// Checks only the current hp. At zero or below, it puts the dead prefab in its place and
	 /// destroys this object.
	 /// </summary>
	 public void  ApplyDamage ( float  d){
		if(hp <= 0)
		{
		Instantiate (dead, transform.position, transform.rotation);
		Destroy (this.gameObject);
			}
	}
	// если попали пули
	 public  virtual  void  OnCollisionEnter ( Collision collision ){
		// Static walls and the ground have no rigidbody; the tags are those of the object that hit.
		if (collision.rigidbody != null && collision.rigidbody.mass==1){
		if(collision.gameObject.CompareTag("Mech"))
		hp -= SpawnRobotDamage;
			}
		
		if (collision.rigidbody != null && collision.rigidbody.mass==1)
		if(collision.gameObject.CompareTag("Sphere"))
		{
		// Armor loses the full damage, but health changes by 2 minus the divided damage. With
		// damage 10 and levelbroni 2 that is 2 - 5 = -3; if damage is below 4, health rises
		// instead.
		hp += 2 - damage/levelbroni;
			bronia -= damage;
			}
		// This check and the mixamodamage check below have no rigidbody or mass condition, so they
		// apply to any collider with the tag.
		if(collision.gameObject.CompareTag("robotdamage"))
		{
		hp += 2 - robotdamage/levelbroni;
			bronia -= robotdamage;
			}
		if(collision.gameObject.CompareTag("mixamodamage"))
		{
		hp += 2 - mixamodamage/levelbroni;
			bronia -= mixamodamage;
			}
		// The mass must be exactly 1.1f for a Sphere to count as a cannon shot and use
		// pushkadamage.
		if (collision.rigidbody != null && collision.rigidbody.mass==1.1f)
		if(collision.gameObject.CompareTag("Sphere"))
		{
		hp += 2 - pushkadamage/levelbroni;
			bronia -= pushkadamage;
			}

		// Pickups may push health or armor past their maximum; Update clamps them back.
		if (collision.rigidbody != null && collision.rigidbody.mass==1.6f)
		if(collision.gameObject.CompareTag("LIFE"))
			hp += givelife;
		if (collision.rigidbody != null && collision.rigidbody.mass==1.7f)
		if(collision.gameObject.CompareTag("bronia"))
			bronia += givebronia;
		// Unlike the other hits, there is no +2 offset and no mass check.
		if(collision.gameObject.CompareTag("zombi"))
		{
		hp -= zombidamage/levelbroni;
		bronia -= zombidamage;
			}
			return;
		}

 	// анимация и лимит хп
	 public virtual  void  Update (){
			// At hp 50 or less obj1-2 show; at 25 or less obj3-6 also show. All are hidden only
			// above 50, so between 26 and 50 obj3-6 stay as they were.
			if (hp <= 50) {
			obj1.active = true;
			obj2.active = true;
		}
			if (hp <= 25) {
			obj3.active = true;
			obj4.active = true;
			obj5.active = true;
			obj6.active = true;
		}
			if (hp > 50) {
			obj1.active = false;
			obj2.active = false;
			obj3.active = false;
			obj4.active = false;
			obj5.active = false;
			obj6.active = false;
			}
		// Regeneration: once a timer reaches 1.9, the value gains 1 every frame until the timer
		// passes 2 and resets. At 60 frames per second that is about 6 points every two seconds.
		// At the maximum the timer is held at 0.
		timerr += Time.deltaTime; 
		timerbr += Time.deltaTime; 
		if(hp==maxhp)
		timerr*=0;
		if(timerr >= hptimer)
		hp++;
		if(timerr > 2)
		timerr=0;
		// Only the top is clamped for health; armor is also floored at 0 below.
		if(hp > maxhp)
		hp=maxhp;
		if(bronia > maxbronia)
		bronia=maxbronia;
		if(bronia < 0)
		bronia=0;
		if(bronia==maxbronia)
		timerbr*=0;
		if(timerbr >= brtimer)
		bronia++;
		if(timerbr > 2)
		timerbr=0;
		// With no axis input it idles. Any key with no horizontal input walks. Horizontal input
		// alone strafes left or right by its sign. If both axes are non-zero, none of these match
		// and the current clip continues.
		if ((Input.GetAxis("Vertical") == 0) && (Input.GetAxis("Horizontal") == 0) && !this.animation.IsPlaying("jump") && !this.animation.IsPlaying("attack"))
			 this.animation.CrossFade("IdleRobot");
		if (Input.anyKey && (Input.GetAxis("Horizontal") == 0) && !this.animation.IsPlaying("jump") && !this.animation.IsPlaying("attack"))
			 this.animation.CrossFade("New Animation");

		if ( (Input.GetAxis("Vertical") == 0) && (Input.GetAxis("Horizontal") != 0) && !this.animation.IsPlaying("jump") && !this.animation.IsPlaying("attack"))
		if(Input.GetAxis("Horizontal") < 0)
			 this.animation.CrossFade("left");
		else this.animation.CrossFade("right");
			return;
			}
	 /// <summary>
	 /// The gun panel shows static damage values read from TestAIZombi, and the health panel shows
	 /// the shared hp and armor.
	 /// </summary>
	 public virtual  void  OnGUI (){
		if(gunmenu.enabled)
		{
		GUI.Label (new Rect(0,80,100,40), "Damage: "+ TestAIZombi.damage.ToString()); // инвентарь
		GUI.Label (new Rect(0,100,100,40), "Gundamage: "+ TestAIZombi.gundamage.ToString()); // инвентарь
		GUI.Label (new Rect(0,120,200,40), "Gunaliendamage: "+ TestAIZombi.gunaliendamage.ToString()); // инвентарь
		}
		if(hpmenu.enabled)
		{
		GUI.Label (new Rect(0,200,100,40), "Player Hp: "+ hp.ToString()); // инвентарь
		GUI.Label (new Rect(0,300,300,90), "bronia: "+ bronia.ToString()); // инвентарь
		}
			return;
		}

	 public virtual  void  Main (){
	}
	}
