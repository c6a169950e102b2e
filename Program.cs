/*
 * Runs one startup pass without the engine. It seeds two saved values, then builds a slot, a speed
 * button and a coin text, and prints what each of them shows.
 */
using System;
using System.Reflection;
using Bravivio;
using UnityEngine;
using UnityEngine.UI;

// Does the engine's part: sets the saved values, builds the objects and calls their scripts.
public static class Program {

	public static void Main() {
		// Utils.GetUnlockedAirlineLevel reads this key and gives 1 when it is unset.
		PlayerPrefs.SetInt("unlocked_airline_level", 2);
		// Read as seconds, 3725.5 ahead is 62 minutes 5.5 seconds, which JobTests expects to print
		// as 62:05.
		PlayerPrefs.SetString("speed_x2", (CUtils.GetCurrentTime() + 3725.5).ToString());

		var slot = new GameObject().AddComponent<RunSlot>();
		var renderer = slot.gameObject.AddComponent<SpriteRenderer>();
		slot.full = new[] { new Sprite { name = "full 1" }, new Sprite { name = "full 2" } };
		slot.UpdateSprite(true);

		var button = new GameObject().AddComponent<SpeedButton>();
		button.speedIcon = new GameObject();
		button.speedTimeTxt = new GameObject().AddComponent<Text>();
		button.UpdateButtonState(true);
		// FixedUpdate is a non-public instance method, so reflection is needed to run it once
		// here.
		typeof(SpeedButton).GetMethod("FixedUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, null);

		var coins = new GameObject().AddComponent<TrimNumberText>();
		coins.text = "2500000";

		Console.WriteLine(renderer.sprite.name);
		Console.WriteLine(button.speedTimeTxt.text);
		Console.WriteLine(coins.text);
	}
}
