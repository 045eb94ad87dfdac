/*
 * Holds per-role transforms and frame numbers set in the inspector.
 */
using UnityEngine;

public class Role : MonoBehaviour {
	public Transform headNub;
    public Transform beaten;
	public int attackFrame;
	public int attack1Frame;
	public int skillFrame;
}
