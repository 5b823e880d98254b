/*
 * Keeps the player's health and armor (bronia) in static fields that other scripts read, lowers
 * them on collisions and regenerates them over time. Update regenerates and clamps both values,
 * then picks a movement animation from input using the clip names registered in Start. OnGUI draws
 * both values as clipped bars beside damage labels read from TestAISoldier.
 */
using System;
using UnityEngine;

[Serializable]
public class hpgui : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every instance and by other scripts; Start does not reset
    /// them.
    /// </summary>
    [NonSerialized]
    public static float bronia = 100;

    [NonSerialized]
    public static float maxbronia = 100;

    [NonSerialized]
    public static float levelbroni = 2;

    [NonSerialized]
    public static float maxhp = 100f;

    [NonSerialized]
    public static float hp = 100f;

    [NonSerialized]
    public static int levelhealth = 1;

    public AnimationClip walk;
    public AnimationClip idle;
    public AnimationClip walkLeft;
    public AnimationClip walkRight;
    public AnimationClip attack;
    public float givelife;
    public float givebronia;
    public float delay;
    public float damage;
    public float robotdamage;
    public float mixamodamage;
    public float pushkadamage;
    public float SpawnRobotDamage;
    public float attackDistance;
    public float timerr;
    public float hptimer;
    public float timerbr;
    public float brtimer;
    public GameObject dead;
    private float timer;
    public Texture hpTexture;
    public Texture hpBorder;
    public Texture broniaTexture;
    public Texture broniaBorder;

    public hpgui()
    {
        // Constructor defaults; values saved in the inspector replace them when Unity deserializes
        // the component.
        givelife = 20;
        givebronia = 20;
        delay = 1f;
        SpawnRobotDamage = 2f;
        attackDistance = 2f;
        hptimer = 1.9f;
        brtimer = 1.9f;
    }

    public virtual void Start()
    {
        animation.AddClip(walk, "New Animation");
        animation.AddClip(idle, "IdleRobot");
        animation.AddClip(attack, "attack");
        animation.AddClip(walkLeft, "left");
        animation.AddClip(walkRight, "right");
    }

    public virtual void ApplyDamage(float d)
    {
        // Spawns the dead prefab at the player's pose and destroys the player object once the
        // shared hp is zero or below.
        if (!(hp > 0))
        {
            UnityEngine.Object.Instantiate(this.dead, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    /// <summary>
    /// The source is told apart by the other rigidbody's mass (1, 1.1, 1.6, 1.7) and by the other
    /// object's tag. Walls and the ground have no rigidbody, so collision.rigidbody is null then.
    /// </summary>
    public virtual void OnCollisionEnter(Collision collision)
    {
        // Mech contact takes a flat SpawnRobotDamage from hp and leaves armor and levelbroni out
        // of it.
        if (collision.rigidbody != null && collision.rigidbody.mass.Equals(1f) && collision.gameObject.CompareTag("Mech"))
            hp -= SpawnRobotDamage;

        if (collision.rigidbody != null && collision.rigidbody.mass.Equals(1f) && collision.gameObject.CompareTag("Sphere"))
        {
            // Each hit adds 2 and then subtracts damage divided by levelbroni; with damage 10 and
            // levelbroni 2, hp changes by 2 - 5 = -3 while bronia drops by the full 10.
            hp = hp + 2 - damage / levelbroni;
            bronia -= damage;
        }

        // These two sources are matched by tag alone, so they also apply when the other object has
        // no rigidbody.
        if (collision.gameObject.CompareTag("robotdamage"))
        {
            hp = hp + 2 - robotdamage / levelbroni;
            bronia -= robotdamage;
        }

        if (collision.gameObject.CompareTag("mixamodamage"))
        {
            hp = hp + 2 - mixamodamage / levelbroni;
            bronia -= mixamodamage;
        }

        if (collision.rigidbody != null && collision.rigidbody.mass.Equals(1.1f) && collision.gameObject.CompareTag("Sphere"))
        {
            hp = hp + 2 - pushkadamage / levelbroni;
            bronia -= pushkadamage;
        }

        if (collision.rigidbody != null && collision.rigidbody.mass.Equals(1.6f) && collision.gameObject.CompareTag("LIFE"))
            hp += givelife;

        if (collision.rigidbody != null && collision.rigidbody.mass.Equals(1.7f) && collision.gameObject.CompareTag("bronia"))
            bronia += givebronia;
    }

    public virtual void Update()
    {
        // timerr is held at 0 while hp is full. Otherwise, from hptimer (1.9 s) hp gains 1 every
        // frame until the timer passes 2 s and restarts, so at 60 fps a cycle adds about six or
        // seven points.
        timerr += Time.deltaTime;
        timerbr += Time.deltaTime;

        if (hp == maxhp)
            timerr *= 0;

        if (!(timerr < hptimer))
            hp++;

        if (!(timerr <= 2))
            timerr = 0;

        if (!(hp <= maxhp))
            hp = maxhp;

        if (!(bronia <= maxbronia))
            bronia = maxbronia;

        // Armor is clamped to 0..maxbronia here, then regenerates on the same schedule as hp using
        // timerbr and brtimer.
        if (!(bronia >= 0))
            bronia = 0;

        if (bronia == maxbronia)
            timerbr *= 0;

        if (!(timerbr < brtimer))
            bronia++;

        if (!(timerbr <= 2))
            timerbr = 0;

        // Jump and attack clips are never interrupted. Idle plays with no axis input, walk plays
        // with any key and no horizontal axis, and left or right follows the horizontal axis sign
        // when only it is nonzero.
        if (Input.GetAxis("Vertical") == 0 && Input.GetAxis("Horizontal") == 0 && !animation.IsPlaying("jump") && !animation.IsPlaying("attack"))
            animation.CrossFade("IdleRobot");

        if (Input.anyKey && Input.GetAxis("Horizontal") == 0 && !animation.IsPlaying("jump") && !animation.IsPlaying("attack"))
            animation.CrossFade("New Animation");

        if (Input.GetAxis("Vertical") == 0 && Input.GetAxis("Horizontal") != 0 && !animation.IsPlaying("jump") && !animation.IsPlaying("attack"))
        {
            if (!(Input.GetAxis("Horizontal") >= 0))
                animation.CrossFade("left");
            else
                animation.CrossFade("right");
        }
    }

    public virtual void OnGUI()
    {
        GUI.Label(new Rect(0, 80, 100, 40), "Damage: " + TestAISoldier.damage.ToString());
        GUI.Label(new Rect(0, 100, 100, 40), "Gundamage: " + TestAISoldier.gundamage.ToString());
        GUI.Label(new Rect(0, 120, 200, 40), "Gunaliendamage: " + TestAISoldier.gunaliendamage.ToString());
        GUI.Label(new Rect(0, 200, 100, 40), "Player Hp: " + hp.ToString());
        GUI.Label(new Rect(0, 300, 300, 90), "bronia: " + bronia.ToString());
        GUI.DrawTexture(new Rect(43, Screen.height - 450, 314, 12), hpBorder);
        // Bar width is the fraction of the maximum times 300 pixels, so hp 50 of 100 gives 150.
        // The group clips the texture drawn at x -10 to that width.
        int hpwidth = (int)(hp / maxhp * 3 * 100);
        GUI.BeginGroup(new Rect(55, Screen.height - 450, hpwidth, 10));
        GUI.DrawTexture(new Rect(-10, 0, 310, 15), hpTexture);
        GUI.EndGroup();
        GUI.DrawTexture(new Rect(430, Screen.height - 450, 314, 12), broniaBorder);
        int broniawidth = (int)(bronia / maxbronia * 3 * 100);
        GUI.BeginGroup(new Rect(442, Screen.height - 450, broniawidth, 10));
        GUI.DrawTexture(new Rect(-10, 0, 310, 15), broniaTexture);
        GUI.EndGroup();
    }

    public virtual void Main()
    {
    }
}
