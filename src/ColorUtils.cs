using UnityEngine;

public class ColorUtils {
	/// <summary>
	/// The sky blue behind the kindergarten scenes.
	/// </summary>
	public static Color GetKindergartenCamColor() {
		return new Color(0.53f, 0.81f, 0.98f);
	}
}
