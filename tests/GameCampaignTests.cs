/*
 * Checks the campaign map scene. After a seeded start and three frames, it reads the generated map
 * arrays, clicks the overlay buttons by their labels, and scrolls the view with arrow keys, each
 * press followed by four frames. The map holds 900 hexes, 30 to a row, so a hex number is row * 30
 * + column, and odd columns are drawn lower. Region checks test each region's hexes against Touch,
 * a neighbour rule of their own.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameCampaignTests
{
	static GameCampaign Map(int seed = 1)
	{
		GameCampaign campaign = Play.Begin<GameCampaign>("GameCampaign", seed);
		Player.Wait(3);
		return campaign;
	}

	static void Press(string key)
	{
		Player.Key(key);
		Player.Wait(4);
	}

	[Fact]
	public void MapIsGeneratedDrawnScrolledAndOverlaid()
	{
		GameCampaign campaign = Map();
		Assert.Equal(new[] { 7, 4 }, new[] { campaign.settingMapNbCols, campaign.settingMapNbLines });
		Assert.All(campaign.mapHexTexture, texture => Assert.InRange(texture, 0, campaign.imageHex_320.Length - 1));
		Assert.Contains(111111, campaign.map);
		Play.Click("Show Hex Number");
		// A hex label holds the texture index, the map value between dashes, then "Hex" and the
		// number. Hex 1 sits lower than hex 2 because its column is odd.
		Assert.True(Player.Shows("   Tex. " + campaign.mapHexTexture[1] + "\n   -" + campaign.map[1] + "-\nHex 1"));
		Assert.True(Player.Shows("Hex 94"));
		Assert.True(Player.Find("\nHex 1").Value.y > Player.Find("\nHex 2").Value.y);
		Press("right");
		Press("down");
		// From 1, one step right adds 1 and one step down adds 30, so the view starts at 32.
		Assert.Equal(32, campaign.settingMapStart);
		Assert.True(Player.Shows("\nHex 32"));
		Assert.False(Player.Shows("\nHex 31"));
		Play.Click("Hide Hex Number");
		Assert.False(Player.Shows("Tex."));
		Play.Click("Show Grid");
		Assert.Equal(1, campaign.gameHexGrid);
		Play.Click("Hide Grid");
		Assert.Equal(0, campaign.gameHexGrid);
		Assert.Equal(0, Player.Exceptions);
	}

	static bool Touch(int hex, int other)
	{
		// step is the index difference: up and down are 30 apart, sides 1 apart, and the diagonals
		// depend on column parity. For example, hex 5 touches 34 and 36, and hex 34 touches 3 and
		// 5. A step of 1 across a row's end passes here too, so the theory checks column 0 against
		// column 29 on its own.
		int step = other - hex, lower = hex % 2 != 0 ? 1 : -1;
		return System.Math.Abs(step) == 30 || System.Math.Abs(step) == 1 || step == 30 * lower + 1 || step == 30 * lower - 1;
	}

	// Each region keeps its own id and size, its hexes touch as the analysis sees them (odd columns
	// lower), and no walk crosses from column 0 to column 29: seed 3 walks past a row's end, seed 2
	// steps there on a diagonal.
	[Theory]
	[InlineData(2)]
	[InlineData(3)]
	public void RegionsKeepTheirOwnIdsAndStopAtTheMapsEdges(int seed)
	{
		GameCampaign campaign = Map(seed);
		// Hexes with id 0 are outside every region; the rest are grouped by id.
		foreach (var region in Enumerable.Range(0, 900).Where(hex => campaign.mapRegionId[hex] > 0).GroupBy(hex => campaign.mapRegionId[hex]))
		{
			Assert.InRange(region.Count(), 1, campaign.regionsSize[region.Key]);
			Assert.False(region.Any(hex => hex % 30 == 0) && region.Any(hex => hex % 30 == 29));
			Assert.All(region, hex => Assert.True(region.Count() == 1 || region.Any(other => Touch(hex, other))));
		}
	}

	[Fact]
	public void ViewStopsAtTheMapsEdges()
	{
		GameCampaign campaign = Map();
		Press("left");
		Press("up");
		Assert.Equal(1, campaign.settingMapStart);
		// Forty presses are more than the view can move: it stops at 29 to the right and at 869,
		// which is 29 + 28 * 30, at the bottom.
		for (int i = 0; i < 40; i++) Press("right");
		Assert.Equal(29, campaign.settingMapStart);
		for (int i = 0; i < 40; i++) Press("down");
		Assert.Equal(869, campaign.settingMapStart);
		// Two presses with no waiting frames between them move the view by one hex only.
		Player.Key("left");
		Player.Key("left");
		Assert.Equal(868, campaign.settingMapStart);
	}
}
