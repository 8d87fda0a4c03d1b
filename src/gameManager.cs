/*
 * Tallies laps and the reported place, marking the level completed when the lap total equals the
 * target, unless it has already failed.
 */
using UnityEngine;

public class gameManager : MonoBehaviour
{
	public int opponentCounter;
	public int TargetLaps;
	public bool levelCompleted;
	public bool levelFailed;
	public int laps;
	public int position;

	public void LapCount(int lap)
	{
		laps += lap;
		if (laps == TargetLaps && !levelFailed) { levelCompleted = true; }
	}

	public void LevelFailed()
	{
		levelFailed = true;
	}

	public void playerPosition(int place)
	{
		position = place;
	}
}
