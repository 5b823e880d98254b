/*
 * Puts each enemy script on an object with a NavMeshAgent and runs it through one shared life
 * cycle. Enemy<T> builds the enemy, its corpse prefab and its target, and Ranges steps it frame by
 * frame from out of sight to chasing to standing next to the target. The Hit and Wall helpers then
 * send it collisions, and Dies checks that it disappears once a test sets its hp to 0. The target
 * field is written by Enemy and read by Ranges, so Enemy must run first in each test.
 * Money.startmoney is zeroed during setup, so any later value of it is what the enemy paid out.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : GameTest
{
	GameObject target;

	// The enemy 40 units from its target (out of sight), with its agent and a corpse prefab; no money yet.
	GameObject Enemy<T>(bool animated = true, string targetTag = "RobotAttacking") where T : MonoBehaviour
	{
		// The target starts at (5,0,0) and the enemy at (0,0,40), about 40.3 units apart, which
		// Ranges expects to be out of sight.
		target = Make(targetTag);
		target.transform.position = new Vector3(5, 0, 0);
		GameObject go = Make("Enemy", typeof(NavMeshAgent));
		if (animated)
			go.AddComponent<Animation>();
		go.AddComponent<T>();
		go.transform.position = new Vector3(0, 0, 40);
		// GetField looks up a public field named dead on T; if T has none it returns null and the
		// SetValue call throws.
		typeof(T).GetField("dead").SetValue(Get<T>(go), Host.Prefab(Make("Corpse")));
		Money.startmoney = 0;
		return go;
	}

	// Idle out of sight, chasing in sight, no longer following once the target is within its stop distance.
	void Ranges(GameObject go, string idle, string walk, string near, bool navNear = false)
	{
		var nav = Get<NavMeshAgent>(go);
		Animation anim = Get<Animation>(go);
		Host.Frame();
		Assert.False(nav.enabled);
		// A null clip name skips the check, so anim, which is null for enemies built without
		// Animation, is never read.
		Assert.True(idle == null || anim.IsPlaying(idle));

		// The enemy is now about 20.6 units away (sqrt(5² + 20²)), which is close enough to switch
		// the agent on and send it to the target's point.
		go.transform.position = new Vector3(0, 0, 20);
		Host.Frame();
		Assert.True(nav.enabled);
		Assert.Equal(new Vector3(5, 0, 0), nav.destination);
		Assert.True(walk == null || anim.IsPlaying(walk));

		// The target moves to 2 units away. The destination must still read (5,0,0), so the near
		// frame sets no new one, and the agent stays on only when navNear is true.
		target.transform.position = new Vector3(0, 0, 18);
		Host.Frame();
		Assert.Equal(navNear, nav.enabled);
		Assert.Equal(new Vector3(5, 0, 0), nav.destination);
		Assert.True(near == null || anim.IsPlaying(near));
	}

	static void Dies(GameObject go)
	{
		Host.Frame();
		// Unity's overloaded == makes a destroyed object equal null. Assert.Single then requires
		// exactly one Corpse-tagged object to be found.
		Assert.True(go == null);
		Assert.Single(GameObject.FindGameObjectsWithTag("Corpse"));
	}

	[Fact]
	public void S12_TestAIAttacksThePlayerAndPaysNothing()
	{
		GameObject go = Enemy<TestAI>();
		var player = target.AddComponent<CharacterAnimation>();
		player.enabled = false;
		player.dead = Host.Prefab(Make("PlayerCorpse"));
		CharacterAnimation.hp = 0;
		Ranges(go, "IdleRobot", "New Animation", "attack");
		Assert.Single(GameObject.FindGameObjectsWithTag("PlayerCorpse"));

		Make("Deadgun");
		// One plain mass-1 hit and one from a Deadgun-tagged body must together leave hp at 85
		// while paying nothing.
		Hit(go, 1);
		Hit(go, 1, "Deadgun");
		Assert.Equal(85, Get<TestAI>(go).hp);
		Assert.Equal(0, Money.startmoney);
		Get<TestAI>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S12_TestAIAtlas()
	{
		GameObject go = Enemy<TestAIAtlas>();
		Ranges(go, "IdleAtlas", "AtlasA", "AttackAtlas");
		// A touch with no rigidbody comes before the two hits, and the hp of 81.5 checked
		// afterwards covers it too.
		Wall(go);
		Hit(go, 1.2f);
		Hit(go, 1);
		Assert.Equal(81.5f, Get<TestAIAtlas>(go).hp);
		// The Atlas pays 10, where every other paying enemy here pays 5.
		Assert.Equal(10, Money.startmoney);
		Get<TestAIAtlas>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S12_TestAICar()
	{
		GameObject go = Enemy<TestAICar>(false);
		Ranges(go, null, null, null);
		Make("Deadgun");
		Hit(go, 1);
		Hit(go, 1, "Deadgun");
		Assert.Equal(85, Get<TestAICar>(go).hp);
		Assert.Equal(5, Money.startmoney);
		// A fresh copy made from a TestAICar prefab starts at 100 hp.
		Assert.Equal(100, Get<TestAICar>(Host.Prefab(Make("Car", typeof(TestAICar)))).hp);
		Get<TestAICar>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S12_TestAIMixamo()
	{
		GameObject go = Enemy<TestAIMixamo>();
		Ranges(go, "MixamoIdle", "MixamoWalk", "MixamoAttack");
		Make("Deadgun");
		Hit(go, 1);
		Hit(go, 1, "Deadgun");
		Assert.Equal(85, Get<TestAIMixamo>(go).hp);
		Assert.Equal(5, Money.startmoney);
		Get<TestAIMixamo>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S12_TestAIPushkaKeepsItsAgentNearTheTarget()
	{
		GameObject go = Enemy<TestAIPushka>(false);
		// navNear is true, so the agent must stay enabled even with the target right beside it.
		Ranges(go, null, null, null, true);
		Hit(go, 1.2f);
		Hit(go, 1.25f);
		Assert.Equal(85, Get<TestAIPushka>(go).hp);
		Assert.Equal(5, Money.startmoney);
		Get<TestAIPushka>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S12_TestAIPushkaPlayerChasesTheSphere()
	{
		GameObject go = Enemy<TestAIPushkaPlayer>(false, "Sphere");
		Ranges(go, null, null, null, true);
		Hit(go, 1.2f);
		// With no object tagged RobotAttacking in the scene, this hit changes nothing. The same
		// hit after Make drops hp to 85.
		Assert.Equal(100, Get<TestAIPushkaPlayer>(go).hp);
		Make("RobotAttacking");
		Hit(go, 1.2f);
		Assert.Equal(85, Get<TestAIPushkaPlayer>(go).hp);
		Assert.Equal(5, Money.startmoney);
		Get<TestAIPushkaPlayer>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S12_TestAISoldierLeavesOneCorpse()
	{
		GameObject go = Enemy<TestAISoldier>();
		// The counter is cleared first, so the 1 after chasing and the 0 after death show exactly
		// one increment and one decrement.
		controlspawn.countzombi = 0;
		Ranges(go, "SpawnIdle", "SpawnWalk", "SpawnAttack");
		Assert.Equal(1, controlspawn.countzombi);
		Make("Deadgun");
		Hit(go, 1);
		Hit(go, 1, "Deadgun");
		Assert.Equal(85, Get<TestAISoldier>(go).hp);
		Assert.Equal(5, Money.startmoney);
		Get<TestAISoldier>(go).hp = 0;
		Dies(go);
		Assert.Equal(0, controlspawn.countzombi);
	}

	[Fact]
	public void S12_TestAISoldierWithTwoCorpsesLeavesOneOfThem()
	{
		GameObject go = Enemy<TestAISoldier>();
		// A second Corpse prefab goes into dead2. Dies still expects exactly one corpse, so only
		// one of the two may spawn.
		Get<TestAISoldier>(go).dead2 = Host.Prefab(Make("Corpse"));
		Get<TestAISoldier>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S13_TestAISpawn()
	{
		GameObject go = Enemy<TestAISpawn>();
		Ranges(go, "soldierIdleRelaxed", "soldierWalk", "soldierFiring");
		Wall(go);
		Hit(go, 1.2f);
		Assert.Equal(85, Get<TestAISpawn>(go).hp);
		Assert.Equal(5, Money.startmoney);
		Get<TestAISpawn>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S13_TestAISpawnRobot()
	{
		GameObject go = Enemy<TestAISpawnRobot>();
		Ranges(go, "SpawnRobotIdle", "SpawnRobotWalk", "SpawnRobotAttack");
		// By the time Ranges has run, the walk clip's speed must be 4.
		Assert.Equal(4, Get<Animation>(go)["SpawnRobotWalk"].speed);
		Make("Deadgun");
		Hit(go, 1);
		Hit(go, 1, "Deadgun");
		Assert.Equal(85, Get<TestAISpawnRobot>(go).hp);
		Assert.Equal(5, Money.startmoney);
		Get<TestAISpawnRobot>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S13_TestAISpawnRobotAttackTakesTurretShells()
	{
		GameObject go = Enemy<TestAISpawnRobotAttack>();
		// With pushkadamage at 25, a single mass-2 hit must leave hp at 75.
		PushkaPlayerHP.pushkadamage = 25;
		Ranges(go, "SpawnRobotIdle", "SpawnRobotWalk", "SpawnRobotAttack");
		Make("Deadgun");
		Wall(go);
		Hit(go, 2);
		Assert.Equal(75, Get<TestAISpawnRobotAttack>(go).hp);
		Assert.Equal(5, Money.startmoney);
		Get<TestAISpawnRobotAttack>(go).hp = 0;
		Dies(go);
	}

	[Fact]
	public void S13_TestAIZombi()
	{
		GameObject go = Enemy<TestAIZombi>();
		Ranges(go, "idle", "walk", "attack");
		Make("Deadgun");
		Hit(go, 1);
		Hit(go, 1, "Deadgun");
		Assert.Equal(85, Get<TestAIZombi>(go).hp);
		Assert.Equal(5, Money.startmoney);
		Get<TestAIZombi>(go).hp = 0;
		Dies(go);
	}
}
