/*
 * Holds six rank and six score labels and fills them from the leaderboard manager's ranks and
 * scores; Awake publishes this component through the static instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewLevelSelectManager : MonoBehaviour {
	public static NewLevelSelectManager instance;

	public LeaderboardUserDataManager leaderboardUserDataManager;
	public Text[] rankTexts = new Text[6];
	public Text[] scoreTexts = new Text[6];

	private void Awake() {
		instance = this;
	}

	public void GetLeaderboardData() {
		// The loop runs over rankTexts, so scoreTexts, ranks and scores must be at least as long.
		for (int i = 0; i < rankTexts.Length; i++) {
			rankTexts [i].text = leaderboardUserDataManager.ranks [i];
			scoreTexts [i].text = leaderboardUserDataManager.scores [i];
		}
	}
}
