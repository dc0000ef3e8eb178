using System.Diagnostics;
using System.Net;

namespace UserManager.Tests
{
    /// <summary>
    /// Builds and serves the site through start.sh, as a user starts it, for the tests that share it,
    /// and stops it at the end.
    /// </summary>
    public class Site : IDisposable
    {
        public static readonly string Root = FindRoot(AppContext.BaseDirectory);
        public readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080") };
        readonly Process host;

        public Site()
        {
            host = Process.Start(new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = Root });
            var until = DateTime.Now.AddMinutes(5);
            while (!Answers())
            {
                if (host.HasExited || DateTime.Now > until)
                    throw new InvalidOperationException("start.sh did not serve the site");
                Thread.Sleep(1000);
            }
        }

        // nginx answers 502 until fastcgi-mono-server4 takes requests.
        bool Answers()
        {
            try { return Http.GetAsync("/").Result.StatusCode != HttpStatusCode.BadGateway; }
            catch (AggregateException) { return false; }
        }

        static string FindRoot(string directory)
        {
            return File.Exists(Path.Combine(directory, "start.sh")) ? directory : FindRoot(Path.GetDirectoryName(directory));
        }

        public void Dispose()
        {
            Process.Start("kill", host.Id.ToString()).WaitForExit();
            host.WaitForExit();
        }
    }
}
