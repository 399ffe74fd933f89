/*
 * Eases this object toward a point 3.5 units above target, scaled by git and a level-based speed,
 * flattening light while travelling and growing it once within 0.2 units.
 */
using UnityEngine;

public class FollowChicken : MonoBehaviour {
	public Transform target, light;
	Transform tr;
	Vector3 targetPoint;
	public float git;
	float speed;

	public void gogo(){
		git = 1;
	}
	public void stopp(){
		git = 0;
	}

	void Start () {
		tr = GetComponent<Transform> ();
		// Level 5 gives speed 1.5, so with git at 1 each frame moves 0.0375 of the remaining
		// distance.
		speed = 1 + GameObject.Find ("LevelLoad").GetComponent<LevelLoad> ().lvlNumara * 0.1f ;
        	}

	
	void Update () {
		targetPoint = new Vector3 (target.position.x, target.position.y+3.5f, target.position.z);
		if (Vector3.Distance (tr.position, targetPoint) > 0.2f) {
			tr.position = Vector3.Lerp (tr.position, targetPoint, 0.025f * git * speed);
			light.localScale = Vector3.Lerp (light.localScale, new Vector3 (1, 0, 1), 0.04f);
		} else {
			light.localScale = Vector3.Lerp (light.localScale, new Vector3 (1.5f, 2f, 1.5f), 0.04f);

		}
	}
}
