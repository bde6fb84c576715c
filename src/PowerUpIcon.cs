/*
 * Each GUI pass draws four square icons in a row, picking each texture by indexing a PowerUp.Image
 * array with the matching PowerUp value.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerUpIcon : MonoBehaviour {
	public float horizontalOffset = 10f;
	public float verticalOffset = 30f;
	public float imageWidth = 64f;

	private void OnGUI(){
		// Slot i starts at horizontalOffset + (horizontalOffset + imageWidth) * i, so the defaults
		// give x = 10, 84, 158, 232.
		GUI.DrawTexture(new Rect(horizontalOffset + (horizontalOffset + imageWidth) * 0, verticalOffset, imageWidth, imageWidth), PowerUp.Image.bullet[PowerUp.bullet]);
		GUI.DrawTexture(new Rect(horizontalOffset + (horizontalOffset + imageWidth) * 1, verticalOffset, imageWidth, imageWidth), PowerUp.Image.bulletRIP[PowerUp.bulletRIP]);
		GUI.DrawTexture(new Rect(horizontalOffset + (horizontalOffset + imageWidth) * 2, verticalOffset, imageWidth, imageWidth), PowerUp.Image.armor[PowerUp.armor]);
		GUI.DrawTexture(new Rect(horizontalOffset + (horizontalOffset + imageWidth) * 3, verticalOffset, imageWidth, imageWidth), PowerUp.Image.speed[PowerUp.speed]);
	}
}
