using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameStartTests
{
	static void UntilHint(GameStart start)
	{
		// A hint may be in either language, depending on the f key.
		string[] hints = start.tableauMessages.Concat(start.tableauMessagesFR).ToArray();
		for (int frame = 0; frame < 2000 && !hints.Any(Player.Shows); frame++) Player.Frame();
		Assert.Contains(hints, Player.Shows);
	}

	[Fact]
	public void LogosThenAHintThenTheMenu()
	{
		GameStart start = Play.Begin<GameStart>("GameStart");
		// The fonts are set before the hint shows, so the styles are built with them.
		start.policeTexteMoyen = new Font();
		start.policeBoutonMoyen = new Font();
		UntilHint(start);
		Assert.Same(start.policeTexteMoyen, start.styleTexteMoyen.font);
		// Left alone, the logos take at least ten seconds.
		Assert.True(Time.realtimeSinceStartup >= 10);
		Assert.Contains(start.tableauMessages, Player.Shows);
		Assert.Equal(1, start.versionChecked);
		Assert.False(Player.Shows("A new version is available!"));
		Player.Wait(2);
		Assert.Equal("levelMenu", Player.Scene);
		Assert.True(Player.Until("Enter the Arena"));
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void EscapeSkipsTheLogosAndFGivesFrenchHints()
	{
		GameStart start = Play.Begin<GameStart>("GameStart");
		Player.Wait(3);
		Player.Key("f");
		Player.Key("escape");
		UntilHint(start);
		Assert.True(Time.realtimeSinceStartup < 1);
		Assert.Contains(start.tableauMessagesFR, Player.Shows);
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void EveryHintCanBeDrawn()
	{
		GameStart start = Play.Begin<GameStart>("GameStart");
		HashSet<string> drawn = new HashSet<string>();
		for (int i = 0; i < 1000; i++)
		{
			// Awake draws a random hint each time. After 1000 draws, every English hint must have
			// come up.
			start.Awake();
			drawn.Add(start.messageLoad);
		}
		Assert.Equal(start.tableauMessages.Length, drawn.Count);
	}
}
