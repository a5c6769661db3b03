// Stand-in for the game's online leaderboard server, which is not here. A small HTTP server on
// loopback that answers the three calls the game makes, from the scores it has been sent while it
// runs: registeruser.php?userid=&username=&score= keeps a player's latest name and score,
// fetchscorelist.php answers "name,score," pairs best first (at most 100 players), and
// getrank.php?userid= answers the player's rank as a plain integer.
// Run: dotnet run --project stubs/LeaderboardServer -- [PORT]   (default 5080)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Text;
using System.Threading.Tasks;

public sealed class LeaderboardServer : IDisposable
{
	readonly HttpListener listener = new HttpListener ();
	readonly Dictionary<string, (string name, BigInteger score)> players = new Dictionary<string, (string, BigInteger)> ();

	public LeaderboardServer (int port)
	{
		listener.Prefixes.Add ("http://127.0.0.1:" + port + "/");
		listener.Start ();
		Task.Run (Serve);
	}

	public static int Main (string[] args)
	{
		int port = args.Length > 0 ? int.Parse (args [0]) : 5080;
		using (new LeaderboardServer (port)) {
			Console.WriteLine ("Leaderboard stand-in on http://127.0.0.1:" + port + "/ (Enter stops it)");
			Console.ReadLine ();
		}
		return 0;
	}

	async Task Serve ()
	{
		while (listener.IsListening) {
			HttpListenerContext context;
			try {
				context = await listener.GetContextAsync ();
			} catch (Exception) {
				return;
			}
			string body;
			lock (players)
				body = Answer (context.Request);
			var bytes = Encoding.UTF8.GetBytes (body ?? "not found");
			context.Response.StatusCode = body == null ? 404 : 200;
			context.Response.ContentType = "text/plain; charset=utf-8";
			context.Response.OutputStream.Write (bytes, 0, bytes.Length);
			context.Response.Close ();
		}
	}

	string Answer (HttpListenerRequest request)
	{
		var query = request.QueryString;
		var ranked = players.OrderByDescending (p => p.Value.score).ThenBy (p => p.Value.name, StringComparer.Ordinal).ToList ();
		switch (request.Url.AbsolutePath.Substring (request.Url.AbsolutePath.LastIndexOf ('/') + 1)) {
		case "registeruser.php":
			if (string.IsNullOrEmpty (query ["userid"]) || !BigInteger.TryParse (query ["score"], out var score))
				return "error: userid and a whole-number score are needed";
			players [query ["userid"]] = (query ["username"] ?? "", score);
			return "ok";
		case "fetchscorelist.php":
			var list = new StringBuilder ();
			foreach (var p in ranked.Take (100))
				list.Append (p.Value.name.Replace (",", " ")).Append (',').Append (p.Value.score).Append (',');
			return list.ToString ();
		case "getrank.php":
			int rank = ranked.FindIndex (p => p.Key == query ["userid"]);
			return rank < 0 ? "error: unknown userid" : (rank + 1).ToString ();
		default:
			return null;
		}
	}

	public void Dispose () => listener.Close ();
}
