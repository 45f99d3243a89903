/*
 * Forwards this object's collision stay and exit events, with the other object, to the GlobalSnow
 * singleton; both events do nothing while no instance exists.
 */
using UnityEngine;

namespace GlobalSnowEffect {
    public class GlobalSnowCollisionDetector : MonoBehaviour {

        void OnCollisionStay(Collision collision) {
            GlobalSnow gs = GlobalSnow.instance;
            if (gs != null) {
                // The third argument is always a zero vector.
                gs.CollisionStay(collision.gameObject, collision, Vector3.zero);
            }
        }

        void OnCollisionExit(Collision collision) {
            GlobalSnow gs = GlobalSnow.instance;
            if (gs != null) {
                gs.CollisionStop(collision.gameObject);
            }
        }

    }

}
