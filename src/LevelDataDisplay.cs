/*
 * Fills the level card's text and preview image from a LevelData asset, at Start if one is
 * assigned or whenever the LevelData property is set.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class LevelDataDisplay : MonoBehaviour
{
	[SerializeField] private LevelData levelData;
	[SerializeField] private TextMeshProUGUI name;
	[SerializeField] private Image preview;
	[SerializeField] private TextMeshProUGUI personalBestTime;
	[SerializeField] private TextMeshProUGUI perfectHitScore;
	[SerializeField] private TextMeshProUGUI personalHitScore;

	public LevelData LevelData
	{
		get => levelData;
		set { 
			levelData = value;
			SetValues();
		} 
	}

	string levelName = "";

	void Start()
	{
		if (levelData)
		{
			SetValues();
		}
	}

	void SetValues()
	{
		levelName = levelData.name;
		// Keeps only the text after the first underscore, so "03_Canyon" shows "Canyon"; with no
		// underscore, IndexOf gives -1 and the whole name stays.
		name.text = levelName.Substring(levelName.IndexOf('_') + 1);
		preview.sprite = levelData.preview;
		// A best time of zero counts as no recorded run.
		if (levelData.personalBestTime == 0)
		{
			personalBestTime.text = "--:--:--";
		} else
		{
            float floatTime = levelData.personalBestTime;
            int minutes = (int)(floatTime / 60);
            int seconds = (int)(floatTime % 60);
            // The third field is tenths of a second, so 75.38 seconds shows as 01:15:03.
            int tenths = (int)((floatTime * 10) % 10);
            personalBestTime.text = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, tenths);
		}
		// A hit score of -1 means none recorded.
		if (levelData.personalHitScore == -1)
		{
			personalHitScore.text = "--";
		} else
		{
			personalHitScore.text = levelData.personalHitScore.ToString();
		}
		perfectHitScore.text = levelData.perfectHitScore.ToString();
	}
}
