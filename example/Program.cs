// Plays Unity's part for the scripts in src/, and no more: builds the scene as the inspector would, sends
// Awake, Start and OnGUI, and turns lines on standard input into drags, power-up levels and waits.
using System;
using System.Linq;
using System.Reflection;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

PlayGamesPlatform.Activate();
var leaderboard = new LeaderboardUserDataManager();
typeof(LeaderboardUserDataManager).GetField("timeToRefresh", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(leaderboard, 5f);
var levelSelect = new NewLevelSelectManager {
	leaderboardUserDataManager = leaderboard,
	rankTexts = Enumerable.Range(1, 6).Select(i => new Text { name = "rank " + i }).ToArray(),
	scoreTexts = Enumerable.Range(1, 6).Select(i => new Text { name = "score " + i }).ToArray()
};
var icon = new PowerUpIcon();
var swipe = new UISwipe {
	onSwipeLeft = () => Console.WriteLine("swipe left"),
	onSwipeRight = () => Console.WriteLine("swipe right")
};
MonoBehaviour[] scene = { levelSelect, leaderboard, icon, swipe };
foreach (var component in scene)
	component.SendMessage("Awake");
foreach (var component in scene)
	component.SendMessage("Start");

string line;
while ((line = Console.ReadLine()) != null) {
	var words = line.Split(' ');
	if (words[0] == "drag") {
		swipe.OnPointerDown(new PointerEventData { position = new Vector2(float.Parse(words[1]), 0) });
		swipe.OnPointerUp(new PointerEventData { position = new Vector2(float.Parse(words[2]), 0) });
	} else if (words[0] == "power") {
		typeof(PowerUp).GetField(words[1]).SetValue(null, int.Parse(words[2]));
	} else if (words[0] == "wait") {
		MonoBehaviour.Tick(float.Parse(words[1]));
		icon.SendMessage("OnGUI");
	}
}
