/*
 * Reads a world's unlocked level from PlayerPrefs under "unlock_level_" plus the world number, so
 * world 2 uses "unlock_level_2", and gives 1 when the key is missing.
 */
using UnityEngine;

public class LevelController : BaseController
{
	public static int GetUnlockLevel(int world)
	{
		return PlayerPrefs.GetInt("unlock_level_" + world, 1);
	}
}
