/*
 * Gives every subclass an empty, overridable Start it can extend.
 */
using UnityEngine;

public class BaseMonobehavior : MonoBehaviour {
  protected virtual void Start() {
  }
}
