using UnityEngine;

public class ChickenDance : MonoBehaviour
{
    private Transform tr;

    // Start is called before the first frame update
    void Start()
    {
        tr = GetComponent<Transform>();
        // Resets time scale to normal speed on load.
        Time.timeScale = 1f;
    }

    void FixedUpdate()
    {
        // Sine of elapsed time swings the turn rate between +25 and -25 degrees per second, so the
        // object rocks back and forth.
        tr.eulerAngles += Vector3.up * Mathf.Sin(Time.time) * Time.fixedDeltaTime * 25.0f;
    }
}
