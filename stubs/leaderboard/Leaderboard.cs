// Stands in for the online leaderboard service that LevelLoad calls (not the service itself): a
// small HTTP server on this machine that keeps the board in memory. Run it with the port as its
// argument and point the game's proxy setting (http_proxy) at it.
//   GET .../lb/<code>/add/<name>/<score>  stores the score (a name sent again keeps its higher one), answers OK
//   GET .../lb/<code>/pipe/               answers one line name|score per entry, highest score first
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

public class Leaderboard : IDisposable
{
    readonly ConcurrentDictionary<string, int> board = new ConcurrentDictionary<string, int>();
    readonly HttpListener listener = new HttpListener();

    public static void Main(string[] args)
    {
        using Leaderboard server = new Leaderboard(int.Parse(args[0]));
        Console.WriteLine("leaderboard listening on port " + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>Listens on every address of this machine at that port; a proxy's absolute-form requests arrive too.</summary>
    public Leaderboard(int port)
    {
        listener.Prefixes.Add("http://*:" + port + "/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            try
            {
                Answer(listener.GetContext());
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
            {
                // The listener was closed, or the client went away: nothing is left to answer.
            }
        }
    }

    void Answer(HttpListenerContext context)
    {
        string[] path = context.Request.Url.AbsolutePath.Split('/');
        int lb = Array.IndexOf(path, "lb");
        string reply = null;
        if (lb >= 0 && path.Length == lb + 5 && path[lb + 2] == "add" && int.TryParse(path[lb + 4], out int score))
        {
            board.AddOrUpdate(WebUtility.UrlDecode(path[lb + 3]), score, (name, old) => Math.Max(old, score));
            reply = "OK";
        }
        else if (lb >= 0 && path.Length == lb + 4 && path[lb + 2] == "pipe" && path[lb + 3] == "")
        {
            reply = string.Concat(board.OrderByDescending(e => e.Value).Select(e => e.Key + "|" + e.Value + "\n"));
        }
        byte[] body = Encoding.UTF8.GetBytes(reply ?? "Not found");
        context.Response.StatusCode = reply == null ? 404 : 200;
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }

    public void Dispose() => listener.Close();
}
