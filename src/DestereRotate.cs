using UnityEngine;

public class DestereRotate : MonoBehaviour
{

    int minik;
    int rots;
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        // Range is -5 to 4, so the spin goes one way for 5 of 10 rolls and the other way for the
        // rest.
        minik = Random.Range(-5, 5);
        if (minik < 0)
        {
            rots = 1;
        }
        if (minik >= 0)
        {
            rots = -1;
        }
    }

    // Update is called once per frame
    void Update()
    {

        // Spins at 90 × speed degrees per second around the forward axis.
        transform.Rotate(Vector3.forward * Time.deltaTime * 90f * rots * speed);
    }
}
