/*
 * Draws one red two-point Vectrosity line of width 20 with mirrored round end caps, registering
 * the cap texture under the name redround on each construction before the line uses it.
 */
using UnityEngine;
using Vectrosity;

public class VecLine {
	public Vector2[] points;
	public VectorLine vecLine;
	
	public VecLine(Texture2D endCap, Material lineMaterial, float x, float y, float x2, float y2){
		VectorLine.SetEndCap("redround", EndCap.Mirror, lineMaterial, new Texture2D[]{endCap});
		points = new Vector2[]{
			new Vector2(x, y),
			new Vector2(x2, y2)
		};
		vecLine = new VectorLine("Rounded", points, lineMaterial, 20f);
		vecLine.SetColor(Color.red);
		vecLine.endCap = "redround";
		vecLine.SetWidths(new float[]{20});
		vecLine.Draw();
	}
}
