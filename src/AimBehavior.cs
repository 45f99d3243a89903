/*
 * On entering its animator state, hands the inspector-set active flag to the animated object's
 * DragoFire component, if it has one.
 */
using UnityEngine;

public class AimBehavior : StateMachineBehaviour {
  public bool active;

  public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
    if (animator.transform.GetComponent<DragoFire>()) {
      animator.transform.GetComponent<DragoFire>().Activate(active);
    }
  }

  public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
  }
}
