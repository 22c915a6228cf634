// Stand-in for the product website (WebPages): a small HTTP server on loopback that serves the
// reference database built from data/domains.txt and data/appversions.txt, its version number,
// the score averages, the appcast and plain pages. Its licence server always refuses.
// Usage: mono Website.exe PORT [DATA_FOLDER]
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Website
{
    class Program
    {
        static string dataFolder;
        static string dbFile;
        static readonly List<long[]> scores = new List<long[]>();
        // The order in which GetWebScores reads the averages.
        static readonly string[] scoreKeys = { "SD", "BD", "SO", "SPR", "SPD", "SIR", "SID", "SBD" };

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            dataFolder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            dbFile = Path.Combine(Path.GetTempPath(), "JalmeNixWebsite-" + port + "-JalmeNix8-D");
            BuildDatabase();
            foreach (string line in File.ReadAllLines(Path.Combine(dataFolder, "scores.csv")).Skip(1))
                if (line.Trim() != "")
                    scores.Add(line.Split(',').Select(long.Parse).ToArray());

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Website stand-in listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
                context.Response.Close();
            }
        }

        // The schema that SQLTasks reads: Data(g, es, ee, io), Version(ID, VersionNum) and
        // AppVersions(ID, AdobeReader, AdobeFlash, Chrome, Firefox, IE, Java).
        static void BuildDatabase()
        {
            File.Delete(dbFile);
            SQLiteConnection.CreateFile(dbFile);
            using (SQLiteConnection cn = new SQLiteConnection("data source = " + dbFile))
            {
                cn.Open();
                Execute(cn, "CREATE TABLE Data (g BLOB NOT NULL, es INTEGER NOT NULL, ee INTEGER NOT NULL, io BOOLEAN NOT NULL)");
                Execute(cn, "CREATE TABLE Version (ID INTEGER PRIMARY KEY, VersionNum INTEGER NOT NULL)");
                Execute(cn, "CREATE TABLE AppVersions (ID INTEGER PRIMARY KEY, AdobeReader TEXT, AdobeFlash TEXT, Chrome TEXT, Firefox TEXT, IE TEXT, Java TEXT)");
                Execute(cn, "INSERT INTO Version (ID, VersionNum) VALUES (1, @v)", "@v", long.Parse(ReadData("dbversion.txt").Trim()));

                // domain,first listed (yyyy-MM-dd),last listed,original (1 or 0)
                foreach (string line in File.ReadAllLines(Path.Combine(dataFolder, "domains.txt")))
                {
                    string[] f = line.Split(',');
                    if (line.Trim() == "" || line.StartsWith("#"))
                        continue;
                    Guid g = JalmeNix.UrlTests.HashDomainsToGuid(new List<string> { f[0].Trim() })[0];
                    long es = (long)(DateTime.Parse(f[1]) - JalmeNix.Globals.epochDB).TotalSeconds;
                    long ee = (long)(DateTime.Parse(f[2]) - JalmeNix.Globals.epochDB).TotalSeconds;
                    Execute(cn, "INSERT INTO Data (g, es, ee, io) VALUES (@g, @es, @ee, @io)", "@g", g, "@es", es, "@ee", ee, "@io", f[3].Trim() == "1");
                }

                Dictionary<string, string> apps = File.ReadAllLines(Path.Combine(dataFolder, "appversions.txt"))
                    .Where(l => l.Contains("=")).ToDictionary(l => l.Split('=')[0].Trim(), l => l.Split('=')[1].Trim());
                Execute(cn, "INSERT INTO AppVersions (ID, AdobeReader, AdobeFlash, Chrome, Firefox, IE, Java) VALUES (1, @r, @f, @c, @x, @i, @j)",
                    "@r", apps["AdobeReader"], "@f", apps["AdobeFlash"], "@c", apps["Chrome"], "@x", apps["Firefox"], "@i", apps["IE"], "@j", apps["Java"]);
            }
        }

        static void Execute(SQLiteConnection cn, string sql, params object[] parameters)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
            {
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    if (parameters[i + 1] is Guid)
                        cmd.Parameters.Add((string)parameters[i], System.Data.DbType.Guid, 16).Value = parameters[i + 1];
                    else
                        cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        static string ReadData(string name)
        {
            return File.ReadAllText(Path.Combine(dataFolder, name));
        }

        static void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimStart('/');
            HttpListenerResponse response = context.Response;
            if (path == "JalmeNix8-D")
            {
                Send(response, File.ReadAllBytes(dbFile), "application/octet-stream");
            }
            else if (path == "JalmeNix8-Dver")
            {
                Send(response, ReadData("dbversion.txt").Trim());
            }
            else if (path == "appStatsPost.php")
            {
                var query = context.Request.QueryString;
                long[] row = new long[scoreKeys.Length];
                for (int i = 0; i < scoreKeys.Length; i++)
                    long.TryParse(query[scoreKeys[i]], out row[i]);
                lock (scores)
                    scores.Add(row);
                Send(response, "OK");
            }
            else if (path == "appStatsGet.html")
            {
                lock (scores)
                    Send(response, string.Join(",", Enumerable.Range(0, scoreKeys.Length).Select(i => scores.Count == 0 ? 0 : (long)scores.Average(r => r[i]))));
            }
            else if (path == "appPostEM.php")
            {
                new StreamReader(context.Request.InputStream).ReadToEnd();
                Send(response, "OK");
            }
            else if (path.StartsWith("tempfiles/"))
            {
                // The licence server: no registration file is ever issued here.
                response.StatusCode = 404;
                Send(response, "Not Found");
            }
            else if (path == "versioninfo.xml")
            {
                Send(response, ReadData("versioninfo.xml"), "text/xml");
            }
            else
            {
                string name = path == "" ? "JalmeNix" : path;
                Send(response, "<html><head><title>" + WebUtility.HtmlEncode(name) + "</title></head><body><h1>" + WebUtility.HtmlEncode(name) + "</h1><p>Page of the JalmeNix website stand-in.</p></body></html>", "text/html");
            }
        }

        static void Send(HttpListenerResponse response, string text, string type = "text/plain")
        {
            Send(response, Encoding.UTF8.GetBytes(text), type);
        }

        static void Send(HttpListenerResponse response, byte[] bytes, string type)
        {
            response.ContentType = type;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
