/*
 * Each frame follows the Player-tagged object found in Start: the camera copies its x, sits 5.3
 * units behind on z and keeps its own height.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{

    GameObject player;

    private void Start()
    {
 
        player = GameObject.FindGameObjectWithTag("Player");
    }

    void Update()
    {
        
        transform.position = new Vector3(player.transform.position.x, transform.position.y, player.transform.position.z - 5.3f);
    }
}
