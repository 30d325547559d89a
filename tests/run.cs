// Tests the level card's jobs through the example's Scene.
#:project ../example
using UnityEngine;

int passed = 0, failed = 0;
void Check(string got, string want)
{
	if (got == want) passed++;
	else Console.WriteLine($"FAIL {++failed}: {got}");
}

// Expects the name without its number prefix, and 75.36 seconds shown as 01:15:03.
Check(Scene.Show(Scene.Load(new LevelData { name = "03_Canyon_Run", preview = new Sprite { name = "canyon" }, personalBestTime = 75.36f, perfectHitScore = 40, personalHitScore = 37 })), "Canyon_Run | canyon | 01:15:03 | 40 | 37");

// There is no card when Start runs. The card set afterward through the property is unplayed, with
// personalHitScore at -1, and shows dashes.
var display = Scene.Load(null);
display.LevelData = new LevelData { name = "Intro", perfectHitScore = 12 };
Check(Scene.Show(display), "Intro |  | --:--:-- | 12 | --");

Console.WriteLine($"{passed} passed, {failed} failed");
// The exit code is the failure count.
return failed;
