using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

public class LeaderboardUserDataManager : MonoBehaviour {

	#region Private Fields

	private IScore playerScore;


	[SerializeField]
	private float timeToRefresh;

	#endregion

	#region Public Fields

	public string[] ranks = new string[6];
	public string[] scores = new string[6];

	#endregion

	#region Serialized Fields

	[SerializeField]
	//Reemplazar por los IDs de leaderboard de Google Play Console
	private string[] leaderboardIds = new string[6];
	#endregion

	#region Unity Methods



	/// <summary>
	/// En el awake asigno los ids ingresados en google play console a la lista
	/// </summary>
	private void Awake() {

		// These overwrite any IDs set in the inspector.
		leaderboardIds [0] = "LEADERBOARD_ID_1";
		leaderboardIds [1] = "LEADERBOARD_ID_2";
		leaderboardIds [2] = "LEADERBOARD_ID_3";
		leaderboardIds [3] = "LEADERBOARD_ID_4";
		leaderboardIds [4] = "LEADERBOARD_ID_5";
		leaderboardIds [5] = "LEADERBOARD_ID_6";

		LogIn ();
	}

	#endregion



	/// <summary>
	/// Por si el usuario no esta loggeado lo loggeo, en caso de que si este loggeado obtengo los datos de las tablas
	/// </summary>
	public void LogIn() {

		if (! Social.localUser.authenticated) {

			// If sign-in fails, nothing is loaded and no refresh loop starts.
			Social.localUser.Authenticate ((bool success) => 
				{

					if (success) {


						getData ();

					}
				});

		} else {

			getData ();

		}
	}

	/// <summary>
	/// Si quisiera desloggearme hago esto que no es necesario
	/// </summary>
	private void Logout(){
		((PlayGamesPlatform)Social.Active).SignOut ();
	}

	/// <summary>
	/// Cargo los datos de los scores de las leaderboards
	/// </summary>
	/// <param name="leaderboardID">Leaderboard I.</param>
	/// <param name="index">Index.</param>
	/// <param name="TimeSpan">Time span.</param>
	public void LoadScores(string leaderboardID, int index ,LeaderboardTimeSpan TimeSpan = LeaderboardTimeSpan.AllTime) {

		if (PlayGamesPlatform.Instance == null)
			return;

		PlayGamesPlatform.Instance.LoadScores(
			leaderboardID,
			// LeaderboardStart.TopScores retrieves the scores starting
			// from the top.
			LeaderboardStart.TopScores,
			// the number of scores to fetch.
			25,
			LeaderboardCollection.Public,
			TimeSpan,
			(data) => {


				// assign the player rank and score

				playerScore = data.PlayerScore;

				// No score on this leaderboard, or the request failed: the slot stays empty.
				if (playerScore == null)
					return;

				// Each callback fills only its own slot, so replies may come back in any order.
				ranks [index] = playerScore.rank.ToString ();
				scores[index] = playerScore.formattedValue;

			});
			
	}

	/// <summary>
	/// Obtengo los datos de las leaderboards
	/// </summary>
	void getData(){
	
		// The bound comes from ranks, so leaderboardIds and scores must hold at least as many
		// entries.
		for (int i = 0; i < ranks.Length; i++) {
			LoadScores (leaderboardIds [i], i);
		}

		// The six score requests above are asynchronous, so the screen may read ranks and scores
		// before they arrive; the loop started next re-reads them every timeToRefresh seconds.
		NewLevelSelectManager.instance.GetLeaderboardData ();

		// Each call of getData starts one more refresh loop, and all of them run until this object
		// is disabled or destroyed.
		StartCoroutine ("GetLbData");
	}

	/// <summary>
	/// Loop donde cada X tiempo actualizo los datos de las leaderboards
	/// </summary>
	/// <returns>The lb data.</returns>
	private IEnumerator GetLbData()
	{
		while (true)
		{
			yield return new WaitForSeconds (timeToRefresh);
			NewLevelSelectManager.instance.GetLeaderboardData ();

		}
	}
}
