/*
 * Lays out a grid of cell centres centred on the screen, computed once by the constructor and read
 * back as points or cell-sized rects.
 */
using UnityEngine;

public class MemoryBoard {
	private Vector2[][] positions;
	private int columns;
	private int rows;
	private float cellWidth;
	private float cellHeight;
	private Vector2 topLeft;

	public MemoryBoard(int rows, int columns, Vector2 boardSize, Vector2 screenSize) {
		this.columns = columns;
		this.rows = rows;
		// The first index steps along x, so a 400-wide board with 4 rows gives 100-unit cells.
		this.cellWidth = (boardSize.x/rows);
		this.cellHeight = (boardSize.y/columns);
		
		topLeft = new Vector2();

		topLeft.x = (screenSize.x-boardSize.x)/2 + (cellWidth/2);
		// With y increasing upward, the first centre sits half a cell below the board's top edge.
		topLeft.y = screenSize.y -(screenSize.y-boardSize.y)/2 - (cellHeight/2);
		CalculateGrid ();
	}

	public float CellWidth {
		get {
			return cellWidth;
		}
	}

	public float CellHeight {
		get {
			return cellHeight;
		}
	}

	public Rect GetRect(int x, int y) {
		// Out-of-range indices throw from the array lookup.
		return new Rect{width = cellWidth, height = cellHeight, center = positions[x][y]};
	}

	private void CalculateGrid() {
		positions = new Vector2 [rows][];

		for (int i = 0; i < rows; i++) {
			positions [i] = new Vector2[columns];
			for (int j = 0; j < columns; j++) {
				positions [i] [j] = new Vector2 (topLeft.x + cellWidth * i, topLeft.y - cellHeight * j);
			}
		}
	}

	public Vector2 GetPosition(int row, int column) {
		return positions [row] [column];
	}

}
