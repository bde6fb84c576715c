// Stand-in for the Play Games plug-in and its sign-in and leaderboard service, which can't be had here.
// Sign-in takes the player id in the environment variable PLAY_GAMES_PLAYER, and fails when it is unset;
// the leaderboards are the file that PLAY_GAMES_SCORES names, one "leaderboardId playerId score" a line.
using System;
using System.IO;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi {
	public enum LeaderboardStart { TopScores }

	public enum LeaderboardCollection { Public }

	public enum LeaderboardTimeSpan { AllTime }

	public class LeaderboardScoreData {
		public IScore PlayerScore;
	}
}

namespace GooglePlayGames {
	public class PlayGamesPlatform : ISocialPlatform {
		public static PlayGamesPlatform Instance = new PlayGamesPlatform();

		Player player = new Player();

		public ILocalUser localUser {
			get { return player; }
		}

		public static void Activate() {
			Social.Active = Instance;
		}

		public void SignOut() {
			player.id = null;
		}

		// Calls back at once with the signed-in player's score on that board: rank 1 + the number of
		// higher scores there, or no score where the player has none.
		public void LoadScores(string leaderboardId, LeaderboardStart start, int rowCount, LeaderboardCollection collection,
			LeaderboardTimeSpan timeSpan, Action<LeaderboardScoreData> callback) {
			var board = File.ReadLines(Environment.GetEnvironmentVariable("PLAY_GAMES_SCORES")).Select(line => line.Split(' '))
				.Where(fields => fields[0] == leaderboardId).ToList();
			var mine = board.FirstOrDefault(fields => fields[1] == player.id);
			Score score = null;
			if (mine != null) {
				long own = long.Parse(mine[2]);
				score = new Score { formattedValue = mine[2], rank = 1 + board.Count(fields => long.Parse(fields[2]) > own) };
			}
			callback(new LeaderboardScoreData { PlayerScore = score });
		}

		class Player : ILocalUser {
			public string id;

			public bool authenticated {
				get { return id != null; }
			}

			public void Authenticate(Action<bool> callback) {
				id = Environment.GetEnvironmentVariable("PLAY_GAMES_PLAYER");
				callback(authenticated);
			}
		}

		class Score : IScore {
			public int rank { get; set; }
			public string formattedValue { get; set; }
		}
	}
}
