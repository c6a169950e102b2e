/*
 * Reads the saved unlocked airline level, or 1 when none is stored.
 */
using UnityEngine;

namespace Bravivio {
	public static class Utils {

		public static int GetUnlockedAirlineLevel() {
			return PlayerPrefs.GetInt("unlocked_airline_level", 1);
		}
	}
}
