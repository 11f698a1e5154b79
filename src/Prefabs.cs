using UnityEngine;

/// <summary>
/// The game's prefab assets, which Resources.Load("Prefabs/...") loads: each builder makes the
/// objects and components its panel script binds or finds, named as the script finds them.
/// </summary>
public static partial class Prefabs
{
	public static GameObject Build(string path)
	{
		switch (path)
		{
		}
		return null;
	}
}
