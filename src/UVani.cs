/*
 * Plays a sprite-sheet flipbook, moving the material's main texture offset to one grid cell chosen
 * from time since startTime, with cells ordered left to right and top to bottom.
 */
using UnityEngine;

[System.Serializable]
public partial class UVani : MonoBehaviour {
public int uvAnimationTileX, uvAnimationTileY, TilingX, TilingY, iteration, curIter;
public float framesPerSecond, startTime;
public bool randIndex;

public UVani () {
	uvAnimationTileX = 24;
	uvAnimationTileY = 1;
	framesPerSecond = 15.0F;
	TilingX = 1;
	TilingY = 1;
}

public virtual void Start () {
	if (framesPerSecond == 0)
	{
		// With no frame rate, one random cell is held; the int Range excludes its upper bound.
		SetOffset(Random.Range(1,uvAnimationTileX*uvAnimationTileY));
	}
	else SetOffset(0);
}

public virtual void Update () {
	if (!(framesPerSecond > 0)) return;
	var v = 1;
	if (randIndex)
		v = Random.Range(1,uvAnimationTileX*uvAnimationTileY);
	int index = (int)((Time.time - startTime) * v * framesPerSecond);
	if (index < 0)
		index = 0;
	SetOffset(index);
}

public virtual void SetOffset(int index)
{
	if (!randIndex && iteration > 0)
	{
		if (curIter >= iteration)
			index = uvAnimationTileX * uvAnimationTileY-1;
		else if (index >= uvAnimationTileX * uvAnimationTileY)
		{
			// curIter counts whole passes: with 24 cells and iteration 2, index 50 gives curIter
			// 2, so the last cell, 23, holds.
			curIter = index / (uvAnimationTileX * uvAnimationTileY);
			if (curIter >= iteration)
				index = uvAnimationTileX * uvAnimationTileY-1;
			else
				index = index % (uvAnimationTileX * uvAnimationTileY);
		}
	}
	else
		index = index % (uvAnimationTileX * uvAnimationTileY);
	var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
	var uIndex = index % uvAnimationTileX;
	int vIndex = index / uvAnimationTileX;
	// Rows count down from the top: in a 4x2 grid, index 5 gives offset (0.25, 0).
	var offset = new Vector2 (uIndex * size.x, 1.0f - size.y - vIndex * size.y);
	size.x = size.x * TilingX;
	size.y = size.y * TilingY;
	renderer.material.SetTextureOffset ("_MainTex", offset);
	renderer.material.SetTextureScale ("_MainTex", size);
}

}
