// Does Unity's part: loads a level card as a scene would, and reads it back.
using System;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Imitates Unity's scene loading. Load sets every private SerializeField field of a
/// LevelDataDisplay, puts the given card in the LevelData-typed one, and then calls its private
/// Start. Show joins the shown values of every field after the first.
/// </summary>
public static class Scene
{
	static FieldInfo[] Fields() => typeof(LevelDataDisplay).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.IsDefined(typeof(SerializeField))).ToArray();

	public static LevelDataDisplay Load(LevelData levelData)
	{
		var display = new LevelDataDisplay();
		foreach (var f in Fields())
		{
			// Other fields get new default-constructed objects, so Start has images and texts to
			// write into.
			f.SetValue(display, f.FieldType == typeof(LevelData) ? levelData : Activator.CreateInstance(f.FieldType));
		}
		typeof(LevelDataDisplay).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(display, null);
		return display;
	}

	public static string Show(LevelDataDisplay display)
	{
		// An image with no sprite gives null, which string.Join writes as empty.
		return string.Join(" | ", Fields().Skip(1).Select(f => f.GetValue(display) switch { Image i => i.sprite?.name, var o => ((TextMeshProUGUI)o).text }));
	}

	public static void Main(string[] args)
	{
		Console.WriteLine(Show(Load(new LevelData { name = args[0], preview = new Sprite { name = args[1] }, personalBestTime = float.Parse(args[2]), perfectHitScore = int.Parse(args[3]), personalHitScore = int.Parse(args[4]) })));
	}
}
