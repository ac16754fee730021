using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Sits on the GameManager prefab beside GameManager, which calls SetupScene when "Main" loads and
/// SetupMineScene when "MineScene" loads. Each call throws away the last board and lays out a new
/// one under a "Board" object, from tile prefabs on a grid of whole cells: places and floor are
/// triggers on layer 0 (Default), rocks and walls sit on layer 8, the movers' blocking layer.
/// </summary>
public class BoardManager : MonoBehaviour
{
	public GameObject[] placeTiles;					//Place prefabs (City, Mine, Soda, ...), laid out in this order.
	public GameObject roadTile;
	public GameObject rockTile;
	public GameObject floorTile;
	public GameObject wallTile;

	// Enemy prefabs, one per kind; each carries Enemy, ClickedHealthBars and its kind script.
	public GameObject cyclopsEnemy;
	public GameObject dragonEnemy;
	public GameObject dwarfEnemy;
	public GameObject elfEnemy;
	public GameObject goblinEnemy;
	public GameObject golemEnemy;
	public GameObject manEnemy;
	public GameObject minotaurEnemy;
	public GameObject orcEnemy;
	public GameObject trollEnemy;
	public GameObject undeadEnemy;

	public int roadRow = 44;						//The road runs east along this row from the starting cell (4, 44).
	public int firstColumn = 4;
	public int mineRows = 8;						//Rows of a fight board, 0 to mineRows - 1.

	private Transform boardHolder;					//Parent of every tile of the current board.

	//Lays out the world map of "Main": each place one cell north of the road, closed off from the
	//north by rocks, so it is entered from the road; one more rock west of the start.
	public void SetupScene (int level)
	{
		BoardSetup ();
		for (int i = 0; i < placeTiles.Length; i++)
		{
			LayoutObject (roadTile, firstColumn + i, roadRow);
			LayoutObject (placeTiles [i], firstColumn + i, roadRow + 1);
			LayoutObject (rockTile, firstColumn + i, roadRow + 2);
		}
		LayoutObject (rockTile, firstColumn - 1, roadRow);
	}

	//Lays out the fight board of "MineScene" for GameManager.nextScene: a floor of summon tiles
	//walled in, and level + 3 enemies of the area's kinds on free cells of the eastern half.
	public void SetupMineScene (int level)
	{
		BoardSetup ();
		List<GameObject> kinds = AreaEnemies (GameManager.instance.nextScene);
		int columns = 10 + 2 * kinds.Count;
		GameManager.instance.maxColumns = columns - 1;

		for (int x = -1; x <= columns; x++)
			for (int y = -1; y <= mineRows; y++)
				LayoutObject (x == -1 || x == columns || y == -1 || y == mineRows ? wallTile : floorTile, x, y);

		List<Vector3> cells = new List<Vector3> ();
		for (int x = columns / 2 + 1; x < columns; x++)
			for (int y = 0; y < mineRows; y++)
				cells.Add (new Vector3 (x, y, 0f));
		for (int i = 0; i < level + 3; i++)
		{
			int index = Random.Range (0, cells.Count);
			LayoutObject (kinds [i % kinds.Count], (int)cells [index].x, (int)cells [index].y);
			cells.RemoveAt (index);
		}
	}

	//The enemy kinds that live in each area.
	private List<GameObject> AreaEnemies (string area)
	{
		switch (area)
		{
			case "Mine": return new List<GameObject> { dwarfEnemy, goblinEnemy };
			case "Crypt": return new List<GameObject> { undeadEnemy };
			case "Cave": return new List<GameObject> { trollEnemy, golemEnemy };
			case "Forest": return new List<GameObject> { elfEnemy, cyclopsEnemy };
			case "Mountain": return new List<GameObject> { dragonEnemy, dwarfEnemy };
			case "Fort": return new List<GameObject> { orcEnemy, manEnemy };
			case "Pyramid": return new List<GameObject> { minotaurEnemy, undeadEnemy };
			case "Ruins": return new List<GameObject> { golemEnemy, undeadEnemy };
			case "SandyField": return new List<GameObject> { minotaurEnemy, manEnemy };
			case "SnowyField": return new List<GameObject> { trollEnemy, manEnemy };
			default: return new List<GameObject> { manEnemy, orcEnemy };			//"Field"
		}
	}

	//Throws away the last board and starts a new, empty one.
	private void BoardSetup ()
	{
		if (boardHolder != null)
			Destroy (boardHolder.gameObject);
		boardHolder = new GameObject ("Board").transform;
	}

	private GameObject LayoutObject (GameObject prefab, int x, int y)
	{
		GameObject instance = Instantiate (prefab, new Vector3 (x, y, 0f), Quaternion.identity);
		instance.transform.SetParent (boardHolder);
		return instance;
	}
}
