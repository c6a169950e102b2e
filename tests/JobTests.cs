/*
 * xUnit checks that run Program.Main and the game scripts directly. They assert on printed output,
 * on displayed text and on a JSON round trip of the save record.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using Bravivio;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests {

	[Fact]
	public void StartShowsSlotBoostAndCoins() {
		var output = new StringWriter();
		// Main writes to Console, so swapping its writer captures the three printed lines.
		Console.SetOut(output);
		Program.Main();
		Assert.Equal("full 2\n62:05\n2.5M\n", output.ToString());
	}

	[Fact]
	public void SpeedButtonClampsExpiredBoostAndHidesTime() {
		var button = new GameObject().AddComponent<SpeedButton>();
		button.speedIcon = new GameObject();
		button.speedTimeTxt = new GameObject().AddComponent<Text>();
		button.UpdateButtonState(true);
		// A stored time of zero is long past, so the remaining time is expected to clamp to 00:00
		// rather than go negative.
		PlayerPrefs.SetString("speed_x2", "0");
		typeof(SpeedButton).GetMethod("FixedUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, null);
		Assert.Equal("00:00", button.speedTimeTxt.text);
		button.UpdateButtonState(false);
		Assert.Equal("", button.speedTimeTxt.text);
		Assert.True(button.speedIcon.activeSelf);
	}

	[Theory]
	[InlineData("1500000000", "1.5B")]
	[InlineData("2500", "2.5K")]
	[InlineData("999", "999")]
	[InlineData("coins", "coins")]
	public void TrimNumberTextShortensEachRange(string typed, string shown) {
		var text = new GameObject().AddComponent<TrimNumberText>();
		text.text = typed;
		Assert.Equal(shown, text.text);
	}

	[Fact]
	public void SaveRecordRoundTrips() {
		var save = new SaveObject();
		save.listPlanes.Add(new PlaneObject { level = 3 });
		save.listBoxes.Add(new BoxObject());
		// System.Text.Json skips public fields unless IncludeFields is set.
		var options = new JsonSerializerOptions { IncludeFields = true };
		var loaded = JsonSerializer.Deserialize<SaveObject>(JsonSerializer.Serialize(save, options), options);
		Assert.Equal(3, loaded.listPlanes[0].level);
		Assert.Single(loaded.listBoxes);
	}
}
