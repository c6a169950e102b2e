using System;
using UnityEngine;

namespace Bravivio {
	public static class CUtils {

		// Unix time in seconds at which the action ends, kept under the action's own name.
		public static double GetActionTime(string action) {
			return double.Parse(PlayerPrefs.GetString(action, "0"));
		}

		public static double GetCurrentTime() {
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0;
		}
	}
}
