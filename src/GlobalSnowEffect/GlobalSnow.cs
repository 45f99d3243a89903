/*
 * Keeps the most recently woken GlobalSnow in a static field and a set of game objects reported as
 * touching. A stay call adds the object and a stop call removes it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GlobalSnowEffect {
    public class GlobalSnow : MonoBehaviour {

        public static GlobalSnow instance;
        public HashSet<GameObject> contacts = [];

        void Awake() => instance = this;

        /// <summary>
        /// Being a set, it keeps one entry per object however often a stay is reported.
        /// </summary>
        public void CollisionStay(GameObject go, Collision collision, Vector3 offset) => contacts.Add(go);

        public void CollisionStop(GameObject go) => contacts.Remove(go);

    }

}
