/*
 * Moves a worm one grid step, each axis changing by -1, 0 or 1, chosen by Perlin noise or at
 * random.
 */
using UnityEngine;

public class AVWorm
{

	public static Vector3 PerlinNextPos(Vector3 pos, float level, int seed)
	{
		// Each axis samples noise from the other two coordinates; noise 0.8 maps to 0.6, rounding
		// to step 1.
		float dx = Mathf.PerlinNoise((seed + pos.y) * level, (seed + pos.z) * level) * 2 - 1;
		float dy = Mathf.PerlinNoise((seed + pos.x) * level, (seed + pos.z) * level) * 2 - 1;
		float dz = Mathf.PerlinNoise((seed + pos.x) * level, (seed + pos.y) * level) * 2 - 1;
		Debug.Log("WORM " + dx + " " + dy + " " + dz);
		return pos + new Vector3(Mathf.Round(dx), Mathf.Round(dy), Mathf.Round(dz));
	}

	public static Vector3 RandomNextPos(Vector3 pos)
	{
		// The integer overload excludes the upper bound, giving -1, 0 or 1.
		float dx = Random.Range(-1, 2);
		float dy = Random.Range(-1, 2);
		float dz = Random.Range(-1, 2);
		return pos + new Vector3(Mathf.Round(dx), Mathf.Round(dy), Mathf.Round(dz));
	}
}
