// A level's data for its card; a new level is unplayed.
using UnityEngine;

public class LevelData : ScriptableObject
{
	public Sprite preview;
	public float personalBestTime;
	public int perfectHitScore;
	public int personalHitScore = -1;
}
