// Helpers of the tests: start a scene through the example's scene table, as the program does.
using System.Globalization;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	public static T Begin<T>(string scene, int seed = 1)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Program.Scenes();
		Player.Begin(scene, seed);
		return (T)(object)Player.Script;
	}
}
