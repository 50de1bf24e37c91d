// Helpers of the tests: start a scene through the example's scene table, as the program does.
using System.Globalization;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	public static T Begin<T>(string scene, int seed = 1)
	{
		// Numbers in the shown texts are formatted with the invariant culture, so the strings the
		// tests compare do not depend on the machine.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Program.Scenes();
		Player.Begin(scene, seed);
		// T has no constraint, so the script is cast through object.
		return (T)(object)Player.Script;
	}

	// Clicks the middle of the first label or button that is or holds the text.
	public static void Click(string text, int button = 0)
	{
		// A missing text fails with its name instead of a null Rect.
		Rect rect = Player.Find(text) ?? throw new Xunit.Sdk.XunitException("not shown: " + text);
		Player.Click(rect.x + rect.width / 2, rect.y + rect.height / 2, button);
	}
}
