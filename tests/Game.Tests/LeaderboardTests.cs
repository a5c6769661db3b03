using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class LeaderboardTests : Play
{
	static int FreePort ()
	{
		var probe = new TcpListener (IPAddress.Loopback, 0);
		probe.Start ();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop ();
		return port;
	}

	[Fact]
	public void OnlineTabAfterLoginShowsThePlayersNameAndScoreFromTheServer ()
	{
		int port = FreePort ();
		using var server = new LeaderboardServer (port);
		WWW.hosts ["leaderboard.example"] = "127.0.0.1:" + port;
		try {
			Login ();
		} finally {
			WWW.hosts.Remove ("leaderboard.example");
		}
	}

	void Login ()
	{
		PlayerPrefs.SetString ("gamescore", "2500000");
		Click ("leaderboardClick");
		Click ("leaderboardOnlineClick");
		Assert.True (Shown ("fbLoginBtn"));
		Click ("fbLoginBtnClick");
		for (int i = 0; i < 100 && Label ("leaderboardValues[1]") == ""; i++) {
			System.Threading.Thread.Sleep (20);
			Wait (0.1);
		}
		Assert.Equal ("Player", Label ("leaderboardValues[0]"));
		Assert.Equal ("2M", Label ("leaderboardValues[1]"));
		Assert.Equal ("local-player", PlayerPrefs.GetString ("userid"));
		Assert.False (Shown ("fbLoginBtn"));
	}

	[Fact]
	public void OfflineTabPlacesThePlayerByScore ()
	{
		PlayerPrefs.SetString ("gamescore", "10");
		Click ("leaderboardClick");
		Assert.Equal ("# 61", Label ("leaderBoardRankLabels[60]"));
		PlayerPrefs.SetString ("gamescore", "9" + new string ('0', 47));
		Click ("leaderboardOfflineClick");
		Assert.Equal ("# 1", Label ("leaderBoardRankLabels[60]"));
	}
}
