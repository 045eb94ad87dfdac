using UnityEngine;

public class RoleShadow : MonoBehaviour {
	private Renderer _renderer;
	public RenderTexture rt;
	// Use this for initialization
	void Start () {
		_renderer = GetComponent<Renderer>();
	}
	
	// Update is called once per frame
	void Update () {
		// Reassigned every frame, so swapping rt at runtime shows up on the next frame.
		_renderer.material.mainTexture = rt;            
    }
}
