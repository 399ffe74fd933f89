/*
 * Damages the Player-tagged object's PlayerHealth. A collision removes 10 health at once and sets
 * azalt, after which Update drains 20 health per second until OnTriggerExit sees the Player leave
 * a trigger.
 */
using UnityEngine;

public class DamageScript : MonoBehaviour
{
    GameObject player;
    bool azalt;
    void Start()
    {
        player = GameObject.FindGameObjectWithTag("Player");
        player.GetComponent<PlayerHealth>();
    }

    void Update()
    {
        canAzalt();
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Player")
        {
            azalt = true;
            player.GetComponent<PlayerHealth>().currentHealth -= 10f;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if(other.gameObject.tag=="Player")
        {
            azalt = false;
        }
    }

    void canAzalt()
    {
        if(azalt==true)
        {
            // At 60 fps, each frame removes about 0.33 health.
            player.GetComponent<PlayerHealth>().currentHealth = player.GetComponent<PlayerHealth>().currentHealth - Time.deltaTime * 20f;
        }
    }
}
