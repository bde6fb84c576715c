/*
 * Turns a press and release on this UI element into a left or right swipe callback: the press
 * position is stored, and a release more than 50 units away horizontally sets Direction, fires the
 * matching delegate, then resets Direction.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;


public class UISwipe: MonoBehaviour, IPointerDownHandler, IPointerUpHandler {
	private Vector2 startPosition;

    public delegate void OnSwipeLeft();
    public OnSwipeLeft onSwipeLeft;
    public delegate void OnSwipeRight();
    public OnSwipeRight onSwipeRight;

	private float swipeResistanceX = 50f;

	public SwipeDirection Direction{ get; set;}

    void Start() {
		Direction = SwipeDirection.None;
	}

	public void OnPointerDown(PointerEventData data) {
		startPosition = data.position;
	}

	public void OnPointerUp(PointerEventData data) {
		// Start minus end, so a negative x means the pointer moved right; for example 100 to 180
		// gives -80, a right swipe.
		Vector2 dir = startPosition - data.position;
		if (Mathf.Abs(dir.x) > swipeResistanceX) {
			Direction = Direction | (dir.x < 0? SwipeDirection.Right: SwipeDirection.Left);
			this.HorizontalAction();
		}
	}

	public bool IsSwiping(SwipeDirection dir) {
		return (Direction & dir) == dir;
	}

    void HorizontalAction() {
        switch (Direction) {
            case SwipeDirection.Left:
                if (onSwipeLeft != null) onSwipeLeft();
                break;
            case SwipeDirection.Right:
                if (onSwipeRight != null) onSwipeRight();
                break;
        }
		// The reset keeps the next release from being combined with this swipe's direction.
		Direction = SwipeDirection.None;
	}
}
