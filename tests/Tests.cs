/*
 * Checks that each worm step moves every axis by -1, 0 or 1. Checks that entering the aim state
 * beside a DragoFire turns it off. Checks that the snow's contact set keeps only objects whose
 * contact has not ended.
 */
using GlobalSnowEffect;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class Tests {
	[TestMethod]
	public void WormStepsMoveEachAxisByAtMostOne() {
		foreach (Vector3 next in new[] { AVWorm.PerlinNextPos(new(), 0.1f, 3), AVWorm.RandomNextPos(new()) })
			foreach (float axis in new[] { next.x, next.y, next.z })
				Assert.IsTrue(axis is -1 or 0 or 1);
	}

	[TestMethod]
	public void AimStateSwitchesFireOff() {
		GameObject dragon = new();
		DragoFire fire = dragon.AddComponent<DragoFire>();
		new AimBehavior().OnStateEnter(dragon.AddComponent<Animator>(), new(), 0);
		Assert.IsFalse(fire.enabled);
		// The test runner counts an exception as a failure, so an animator with no DragoFire
		// beside it must not make this call throw.
		new AimBehavior().OnStateEnter(new GameObject().AddComponent<Animator>(), new(), 0);
	}

	[TestMethod]
	public void SnowHoldsContactsWhileTheyLast() {
		GlobalSnowCollisionDetector detector = new GameObject().AddComponent<GlobalSnowCollisionDetector>();
		Collision a = new(new()), b = new(new());
		new GameObject().AddComponent<GlobalSnow>();
		detector.SendMessage("OnCollisionStay", a);
		detector.SendMessage("OnCollisionStay", b);
		detector.SendMessage("OnCollisionExit", a);
		Assert.IsTrue(GlobalSnow.instance.contacts.SetEquals([b.gameObject]));
	}
}
