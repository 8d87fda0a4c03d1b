using UnityEngine;

public class gameManager : MonoBehaviour
{
	public int opponentCounter;
	public int TargetLaps;
	public bool levelCompleted;
	public bool levelFailed;
	public int laps;
	public int position;
	bool positionKept;

	public void LapCount(int lap)
	{
		laps += lap;
		if (laps == TargetLaps && !levelFailed) { levelCompleted = true; }
	}

	public void LevelFailed()
	{
		levelFailed = true;
	}

	// Keeps the place given at the crossing that completed the level.
	public void playerPosition(int place)
	{
		if (!positionKept) { position = place; }
		positionKept = levelCompleted;
	}
}
