/*
 * Drives the player from swipe input: while not kidnapped each swipe gives a grounded jump
 * impulse, while kidnapped the player is made kinematic and pulled spinning toward the UFO-tagged
 * object.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public GameObject player;
	[HideInInspector]public bool isKidnapped;
	Transform ufo, playerTr;
	Rigidbody rigid;
	CollisionDetection col;
	Vector3 targetPos;

	Swipe swipe;
	Animator anim;

	void Start () {
		rigid = player.GetComponent<Rigidbody> ();
		col = player.GetComponent<CollisionDetection> ();
		anim = player.GetComponent<Animator> ();
		playerTr = player.GetComponent<Transform> ();
		ufo = GameObject.FindGameObjectWithTag ("UFO").GetComponent<Transform> ();
		swipe = GetComponent<Swipe> ();
	}
	

	void Update () 
	{
		// Space applies the right-jump impulse directly, without the ground check sag uses.
		if (Input.GetKeyDown (KeyCode.Space)) {
			rigid.AddForce (new Vector3(+2.5f,6f,3.3f), ForceMode.Impulse);
		}

		if(!isKidnapped) //kidnaplanmamışsa
		{
			if (swipe.cSwipe == Swipe.SwipeDir.Right) {sag(); }
			else if (swipe.cSwipe == Swipe.SwipeDir.Left) {sol();}
			else if (swipe.cSwipe == Swipe.SwipeDir.Up) {ileri();}
			// Clearing the direction makes one swipe trigger one jump instead of repeating every
			// frame.
			swipe.cSwipe = Swipe.SwipeDir.None;
		}
		
		else //kidnapse
		{
			// Kinematic with gravity off so physics no longer fights the Lerp toward the UFO.
			rigid.isKinematic = true;
			rigid.useGravity = false;
			playerTr.position = Vector3.Lerp (playerTr.position, ufo.position, 0.035f);
			playerTr.Rotate (Vector3.up * Time.deltaTime * 330);
		}
	}

	void ileri()
	{
		if(col.isGround)
		rigid.AddForce (new Vector3(0f,6f,3.3f),ForceMode.Impulse);
	}

	void sag()
	{
		if(col.isGround)
		rigid.AddForce (new Vector3(+2.5f,6f,3.3f),ForceMode.Impulse);
	}

	void sol()
	{
		if(col.isGround)
		rigid.AddForce (new Vector3(-2.5f,6f,3.3f),ForceMode.Impulse);
	}
}
