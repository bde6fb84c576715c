/*
 * Holds each power-up's level as a static int, with the textures found under Resources/PowerUps
 * for each kind.
 */
using UnityEngine;

public static class PowerUp {
	public static int bullet;
	public static int bulletRIP;
	public static int armor;
	public static int speed;

	/// <summary>
	/// These arrays are loaded by the static initializers, no later than Image's first use.
	/// </summary>
	public static class Image {
		public static Texture[] bullet = Resources.LoadAll<Texture>("PowerUps/bullet");
		public static Texture[] bulletRIP = Resources.LoadAll<Texture>("PowerUps/bulletRIP");
		public static Texture[] armor = Resources.LoadAll<Texture>("PowerUps/armor");
		public static Texture[] speed = Resources.LoadAll<Texture>("PowerUps/speed");
	}
}
