/*
 * Switches a speed button between its icon and a countdown of the remaining speed_x2 time,
 * refreshing the text every physics step while the countdown is shown.
 */
using UnityEngine;
using  Bravivio;
using UnityEngine.UI;


public class SpeedButton : MonoBehaviour {

	public GameObject speedIcon;

	public Text speedTimeTxt;
	
	private bool showTime;

	public void UpdateButtonState(bool showTime) {
		speedIcon.SetActive(!showTime);
		this.showTime = showTime;
		if (showTime) UpdateTime();
		else this.speedTimeTxt.text=string.Empty;
	}
	
	private void UpdateTime() {
		if (showTime) {
			// Remaining seconds are clamped at zero, so an expired boost shows 00:00.
			var time = Mathf.Max(0,(float)(CUtils.GetActionTime("speed_x2")-CUtils.GetCurrentTime()));
			var timeSpan = System.TimeSpan.FromSeconds(time);
			// Whole minutes and seconds are shown, so 3725 seconds displays as 62:05.
			this.speedTimeTxt.text = System.String.Format("{0:D2}:{1:D2}",(int)timeSpan.TotalMinutes,timeSpan.Seconds);
		}
	}

	void FixedUpdate() {
		UpdateTime();
	}
}
