using UnityEngine;

/// <summary>
/// Reads a drag of mouse button 0 (or one finger) as a swipe. It only sets cSwipe; GameManager
/// clears it after reading.
/// </summary>
public class Swipe : MonoBehaviour
{
    public enum SwipeDir { None, Right, Left, Up }

    public SwipeDir cSwipe;
    public float minSwipeDistance = 50f;
    Vector3 pressPos;

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            pressPos = Input.mousePosition;
        }
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 drag = Input.mousePosition - pressPos;
            // Mostly sideways gives Right or Left, mostly upward gives Up; a downward drag sets nothing.
            if (drag.magnitude < minSwipeDistance)
            {
                return;
            }
            if (Mathf.Abs(drag.x) > Mathf.Abs(drag.y))
            {
                cSwipe = drag.x > 0 ? SwipeDir.Right : SwipeDir.Left;
            }
            else if (drag.y > 0)
            {
                cSwipe = SwipeDir.Up;
            }
        }
    }
}
