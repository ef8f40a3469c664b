// Stand-ins for UnityEngine's GUI text styles: GUISkin, GUIStyle, GUIContent, Font and
// TextAlignment. Text is measured from its length and font size, since nothing is drawn.
namespace UnityEngine {
	public enum TextAlignment { Left, Center, Right }

	public class Font : Object {
	}

	public class GUIContent {
		public string text;

		public GUIContent(string text) {
			this.text = text;
		}
	}

	public class GUIStyle {
		public string name = "";
		// 0 means the font's own size, as in Unity.
		public int fontSize;
		public Font font;

		public Vector2 CalcSize(GUIContent content) {
			float size = fontSize > 0 ? fontSize : 16;
			return new Vector2(content.text.Length * size / 2, size);
		}
	}

	public class GUISkin : Object {
		public GUIStyle button = new GUIStyle();
		public GUIStyle label = new GUIStyle();
		public GUIStyle[] customStyles = new GUIStyle[0];

		public GUIStyle GetStyle(string styleName) {
			foreach (GUIStyle style in customStyles) {
				if (style.name == styleName) {
					return style;
				}
			}
			return null;
		}
	}
}
