// Stand-ins for the DynamicText and Vectrosity plug-ins. DynamicText keeps a text and how it would
// look; a VectorLine keeps what Draw would render: its points, colour and widths.
using System.Collections.Generic;
using UnityEngine;

public enum DynamicTextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

public class DynamicText : MonoBehaviour {
	public Color color = Color.white;
	public float size = 1;
	public Font font;
	public TextAlignment alignment;
	public DynamicTextAnchor anchor;
	private string text = "";

	public void SetText(string text) {
		this.text = text;
	}

	public string GetText() {
		return text;
	}
}

namespace Vectrosity {
	public enum EndCap { Mirror }

	public class VectorLine {
		private static Dictionary<string, Texture2D[]> endCaps = new Dictionary<string, Texture2D[]>();

		public string name;
		public string endCap;
		public Vector2[] drawnPoints;
		public Color drawnColor;
		public float[] drawnWidths;
		private Vector2[] points;
		private Color color = Color.white;
		private float[] widths;

		public VectorLine(string name, Vector2[] points, Material material, float width) {
			this.name = name;
			this.points = points;
			widths = new float[points.Length - 1];
			for (int i = 0; i < widths.Length; i++) {
				widths[i] = width;
			}
		}

		/// <summary>
		/// Only the textures are kept under the name; the cap type and material are ignored,
		/// whereas Vectrosity builds the cap from them.
		/// </summary>
		public static void SetEndCap(string name, EndCap capType, Material material, Texture2D[] textures) {
			endCaps[name] = textures;
		}

		public void SetColor(Color color) {
			this.color = color;
		}

		public void SetWidths(float[] widths) {
			this.widths = widths;
		}

		public void Draw() {
			drawnPoints = (Vector2[])points.Clone();
			drawnColor = color;
			drawnWidths = (float[])widths.Clone();
		}
	}
}
