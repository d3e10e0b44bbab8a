/*
 * Drives UVani outside Unity by setting the stub clock in quarter-second steps up to five seconds
 * and printing the texture offset after each update.
 */
using UnityEngine;

public class Example {
public static void Main () {
	var uvani = new UVani { uvAnimationTileX = 4, uvAnimationTileY = 2, framesPerSecond = 4, iteration = 2 };
	uvani.Start ();
	for (int step = 1; step <= 20; step++)
	{
		Time.time = step * 0.25f;
		uvani.Update ();
		var offset = uvani.renderer.material.mainTextureOffset;
		System.Console.WriteLine (Time.time + " " + offset.x + " " + offset.y);
	}
}
}
