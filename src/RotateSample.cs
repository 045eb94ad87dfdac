/*
 * On start, rocks this object a quarter turn on x, ping-pong looping.
 */
using UnityEngine;

public class RotateSample : MonoBehaviour {
	void Start () {
		iTween.RotateBy(gameObject, iTween.Hash("x", .25, "easeType", "easeInOutBack", "loopType", "pingPong", "delay", .4));
	}
}
