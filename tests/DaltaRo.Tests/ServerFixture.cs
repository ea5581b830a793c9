// Starts the replacement back end (stubs/FitVideoServer) on a free loopback port with a fresh state file, and points
// HttpClient.DefaultProxy and HTTP_PROXY at it, so the app's own URLs reach it unchanged. Use it through
// [Collection(ServerCollection.Name)]: the proxy setting is process-wide, so one server serves every test class.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace DaltaRo.Tests
{
	[CollectionDefinition(Name)]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
		public const string Name = "FitVideoServer";
	}

	public sealed class ServerFixture : IDisposable
	{
		Process server;
		readonly StringBuilder output = new StringBuilder();
		readonly IWebProxy previousProxy = HttpClient.DefaultProxy;

		/// <summary>The server's address (e.g. http://127.0.0.1:40123), which is also the HTTP proxy.</summary>
		public string ProxyUrl { get; }
		public string StateFile { get; }

		public ServerFixture()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			ProxyUrl = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			StateFile = Path.Combine(Directory.CreateTempSubdirectory("fitvideo-").FullName, "state.json");
			Start();
			HttpClient.DefaultProxy = new WebProxy(ProxyUrl);
			Environment.SetEnvironmentVariable("HTTP_PROXY", ProxyUrl);
		}

		/// <summary>Starts the server on ProxyUrl with StateFile (again after Stop, on the state it left).</summary>
		public void Start()
		{
			var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			foreach (var arg in new[] { FindServer(), "--urls", ProxyUrl, "--state", StateFile }) start.ArgumentList.Add(arg);
			server = Process.Start(start);
			server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
			server.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
			server.BeginOutputReadLine();
			server.BeginErrorReadLine();

			using (var probe = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(2) })
				for (var deadline = DateTime.UtcNow.AddSeconds(30); ; Thread.Sleep(100))
				{
					if (server.HasExited || DateTime.UtcNow > deadline)
					{
						Dispose();
						throw new InvalidOperationException("FitVideoServer did not start:\n" + output);
					}
					try { probe.GetAsync(ProxyUrl + "/FitVideo.svc/Exerciser?wxOpenID=").GetAwaiter().GetResult(); break; }
					catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException) { }
				}
		}

		/// <summary>The server stops as a crash stops it: requests in flight fail.</summary>
		public void Stop()
		{
			try { if (!server.HasExited) server.Kill(true); server.WaitForExit(5000); } catch (InvalidOperationException) { }
		}

		/// <summary>The server built by the ProjectReference, in the test assembly's configuration (e.g. bin/Debug/net10.0).</summary>
		static string FindServer()
		{
			var baseDir = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/', '\\'));
			for (var dir = baseDir; dir != null; dir = dir.Parent)
			{
				var bin = Path.Combine(dir.FullName, "stubs", "FitVideoServer", "bin");
				if (!Directory.Exists(bin)) continue;
				var same = Path.Combine(bin, baseDir.Parent.Name, baseDir.Name, "FitVideoServer.dll");
				return File.Exists(same) ? same : Directory.GetFiles(bin, "FitVideoServer.dll", SearchOption.AllDirectories)
					.OrderByDescending(File.GetLastWriteTimeUtc).First();
			}
			throw new FileNotFoundException("stubs/FitVideoServer/bin not found above " + baseDir);
		}

		public void Dispose()
		{
			HttpClient.DefaultProxy = previousProxy;
			Environment.SetEnvironmentVariable("HTTP_PROXY", null);
			Stop();
			try { Directory.Delete(Path.GetDirectoryName(StateFile), true); } catch (IOException) { }
		}
	}
}
