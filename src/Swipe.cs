/*
 * Holds swipe direction flags, which Update resets to None; IsSwiping tests them.
 */
using UnityEngine;

public class Swipe {

    private Vector3 mousePosition;
    private Vector2 touchPosition;
    private float swipeResistanceX = 50f;

    public SwipeDirection Direction { get; set; }

    public void Update()
    {
        Direction = SwipeDirection.None;
    }

    public bool IsSwiping(SwipeDirection dir)
    {
        // True only when all bits of dir are set.
        return (Direction & dir) == dir;
    }
}
