/*
 * Turns this component on or off by setting its enabled flag to the value passed in.
 */
using UnityEngine;

public class DragoFire : MonoBehaviour {
  public void Activate(bool active) => enabled = active;
}
