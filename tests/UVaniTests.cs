/*
 * Checks UVani against the stub engine. The first test expects Start alone, with a zero frame
 * rate, to set an offset. The second sets the clock by hand before each Update and asserts the
 * offset and scale expected at each time.
 */
using UnityEngine;
using Xunit;

public class UVaniTests {
[Fact]
public void StartWithoutFramesPerSecondShowsOneTile () {
	var uvani = new UVani { uvAnimationTileX = 2, framesPerSecond = 0 };
	uvani.Start ();
	Assert.Equal (0.5f, uvani.renderer.material.mainTextureOffset.x);
}

[Fact]
public void UpdatePlaysIterationsThenHoldsTheLastTile () {
	var uvani = new UVani { uvAnimationTileX = 2, uvAnimationTileY = 2, framesPerSecond = 2, iteration = 2 };
	var material = uvani.renderer.material;
	uvani.Start ();
	Time.time = 2.5f;
	uvani.Update ();
	Assert.Equal (new Vector2 (0.5f, 0.5f), material.mainTextureOffset);
	Assert.Equal (new Vector2 (0.5f, 0.5f), material.mainTextureScale);
	// Each Update reads the clock value set just before it, so the next two checks expect the
	// offset to change again at 3 and 4 seconds.
	Time.time = 3;
	uvani.Update ();
	Assert.Equal (new Vector2 (0, 0), material.mainTextureOffset);
	Time.time = 4;
	uvani.Update ();
	Assert.Equal (new Vector2 (0.5f, 0), material.mainTextureOffset);
}
}
