// Plays the engine's part.
using GlobalSnowEffect;
using UnityEngine;

// Adding the component runs Awake at once, which fills the static GlobalSnow.instance that the
// count below reads.
Debug.Log(AVWorm.PerlinNextPos(new(), 0.1f, 7));
Debug.Log(AVWorm.RandomNextPos(new()));
GameObject dragon = new();
DragoFire fire = dragon.AddComponent<DragoFire>();
new AimBehavior { active = true }.OnStateEnter(dragon.AddComponent<Animator>(), new(), 0);
Debug.Log("Fire on: " + fire.enabled);
new GameObject().AddComponent<GlobalSnow>();
// The stub's SendMessage finds OnCollisionStay by reflection, including non-public methods, and
// passes the Collision as its only argument.
new GameObject().AddComponent<GlobalSnowCollisionDetector>().SendMessage("OnCollisionStay", new Collision(new()));
Debug.Log("Snow contacts: " + GlobalSnow.instance.contacts.Count);
