/*
 * Runs a small HTTP server on loopback for the tests. The constructor finds a free port by briefly
 * opening a TcpListener, starts an HttpListener on it and runs an accept loop on a background
 * thread that hands each request to the thread pool. Answer picks a reply by path, and any
 * unmatched path echoes the request back as text lines. A 200 reply with no body of its own gets
 * Payload. Dispose stops the listener, which ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace syvarix.httpcommunication.Tests
{
	/// <summary>
	/// A small HTTP server on 127.0.0.1 and a free port, started and stopped by the tests.
	/// </summary>
	public sealed class TestServer : IDisposable
	{
		/// <summary>
		/// Payload is the expected body for the download, MD5 and compression tests.
		/// </summary>
		public static readonly byte[] Payload = Encoding.ASCII.GetBytes("payload bytes 0123456789");

		private readonly HttpListener m_Listener = new HttpListener();
		private readonly Thread m_Thread;

		public TestServer()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Root = "http://127.0.0.1:" + port;
			m_Listener.Prefixes.Add(Root + "/");
			m_Listener.Start();
			// A background thread does not keep the test process alive.
			m_Thread = new Thread(Serve) { IsBackground = true };
			m_Thread.Start();
		}

		public string Root { get; private set; }

		public string Url(string path)
		{
			return Root + path;
		}

		private void Serve()
		{
			while (m_Listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					// GetContext throws once the listener is stopped, and the catch returns,
					// ending the loop.
					context = m_Listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				// Each request runs on the thread pool so /slow does not hold up other requests.
				ThreadPool.QueueUserWorkItem(_ => Answer(context));
			}
		}

		private static void Answer(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			HttpListenerResponse response = context.Response;
			string path = request.Url.AbsolutePath;
			string body;
			// The whole body is read before replying so the echo can include it.
			using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
			{
				body = reader.ReadToEnd();
			}
			byte[] data = null;
			response.ContentType = "text/plain";
			switch (path)
			{
				case "/setcookie":
					response.AddHeader("Set-Cookie", "sid=abc; Path=/");
					data = Encoding.UTF8.GetBytes("cookie set");
					break;
				case "/redirect":
					Redirect(response, "/echo?from=redirect", "hop=1");
					break;
				case "/redirect2":
					Redirect(response, "/redirect", "hop2=1");
					break;
				case "/loop/a":
					Redirect(response, "/loop/b", null);
					break;
				case "/loop/b":
					// The relative "a" resolves from /loop/b back to /loop/a, closing the loop.
					Redirect(response, "a", null);
					break;
				case "/gzip":
				case "/deflate":
					// The header value, "gzip" or "deflate", is the path without its slash.
					response.AddHeader("Content-Encoding", path.Substring(1));
					data = Compress(path == "/gzip");
					break;
				case "/dl/quoted":
					response.AddHeader("Content-Disposition", "attachment; filename=\"report 1.pdf\"");
					break;
				case "/dl/plain":
					response.AddHeader("Content-Disposition", "attachment; filename=plain.txt; size=24");
					break;
				case "/files/annual":
					response.ContentType = "application/pdf";
					break;
				case "/":
					response.ContentType = "application/x-unlisted";
					break;
				case "/missing":
					response.StatusCode = 404;
					data = Encoding.UTF8.GetBytes("not here");
					break;
				case "/slow":
					// The sleep outlasts the 500 ms time-out set by the error test.
					Thread.Sleep(3000);
					break;
				default:
					data = Encoding.UTF8.GetBytes(
						"method=" + request.HttpMethod + "\n" +
						"path=" + request.Url.PathAndQuery + "\n" +
						"ua=" + request.UserAgent + "\n" +
						"referer=" + request.Headers["Referer"] + "\n" +
						"cookie=" + request.Headers["Cookie"] + "\n" +
						"type=" + request.ContentType + "\n" +
						"body=" + body);
					break;
			}
			// Redirects send no body, and the 404 already has its own text, so only 200 replies
			// without data get Payload.
			if (data == null && response.StatusCode == 200)
			{
				data = Payload;
			}
			try
			{
				if (data != null)
				{
					response.ContentLength64 = data.Length;
					response.OutputStream.Write(data, 0, data.Length);
				}
				response.Close();
			}
			catch (Exception)
			{
				// The client went away first (a time-out test).
			}
		}

		private static void Redirect(HttpListenerResponse response, string location, string cookie)
		{
			response.StatusCode = 302;
			response.AddHeader("Location", location);
			if (cookie != null)
			{
				// Path=/ lets the cookie go with the later request to /echo.
				response.AddHeader("Set-Cookie", cookie + "; Path=/");
			}
		}

		private static byte[] Compress(bool gzip)
		{
			MemoryStream packed = new MemoryStream();
			// The compressor is disposed before ToArray so its final bytes are written;
			// MemoryStream.ToArray still works after the stream is closed.
			using (Stream compressor = gzip
				? (Stream)new GZipStream(packed, CompressionMode.Compress)
				: new DeflateStream(packed, CompressionMode.Compress))
			{
				compressor.Write(Payload, 0, Payload.Length);
			}
			return packed.ToArray();
		}

		public void Dispose()
		{
			// Stop makes the pending GetContext throw, which ends Serve.
			m_Listener.Stop();
			m_Listener.Close();
		}
	}

	/// <summary>
	/// Records what <see cref="HttpSession"/> reports to its caller.
	/// </summary>
	public sealed class RecordingFeedback : HttpFeedbackProvider
	{
		/// <summary>
		/// Errors are recorded whatever the critical flag, and progress values in the order they
		/// arrive.
		/// </summary>
		public readonly List<Exception> Errors = new List<Exception>();
		public readonly List<long> Progress = new List<long>();

		public void ProcessError(Exception e, bool critical)
		{
			Errors.Add(e);
		}

		public void FireProgressBarUpdate(long bytesProcessed)
		{
			Progress.Add(bytesProcessed);
		}
	}
}
