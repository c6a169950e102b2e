/*
 * Text component that shortens numeric text on every assignment, turning values of a thousand or
 * more into one-decimal K, M or B forms.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class TrimNumberText : Text {

	public void UpdateText() {
		float fValue;
		// Text that is not a number, and values under 1000, stay unchanged; 1500 becomes 1.5K.
		if (float.TryParse(this.GetComponent<Text>().text.Trim(), out fValue)) {
			if (fValue >= 1000000000) {
				this.GetComponent<Text>().text = (fValue / 1000000000).ToString("0.0") + "B";
			}
			else if (fValue >= 1000000) {
				this.GetComponent<Text>().text = (fValue / 1000000).ToString("0.0") + "M";
			}
			else if (fValue >= 1000) {
				this.GetComponent<Text>().text = (fValue / 1000).ToString("0.0") + "K";
			}
		}
	}

	public override string text {
		get {
			return base.text;
		}
		set {
			base.text = value;
			this.UpdateText();
		}
	}
}
