/*
 * Exercises HttpSession end to end against one local TestServer that every test in the class
 * shares. Each test builds a session with UTF-8 and a fixed user agent, sets RequestUrl, calls one
 * of the send methods and then checks ErrorOccurred, ResponseFromServer and related properties.
 * The server's echo path writes back the method, path, agent, referrer, cookies, content type and
 * body, so tests can see exactly what went out. Several tests reuse one session over many requests
 * to show which state, such as cookies and the referrer, carries over between calls and that a
 * failed call leaves the session usable. BuildUrl, GetPageUrl and the MIME table are checked
 * without the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace syvarix.httpcommunication.Tests
{
	/// <summary>
	/// The class fixture builds one TestServer for all facts here and disposes it after the last
	/// one.
	/// </summary>
	public class HttpSessionTests : IClassFixture<TestServer>
	{
		private readonly TestServer m_Server;

		public HttpSessionTests(TestServer server)
		{
			m_Server = server;
		}

		/// <summary>
		/// A RecordingFeedback lets a test count reported errors and progress values; the default
		/// null passes no feedback object.
		/// </summary>
		private HttpSession Session(RecordingFeedback feedback = null)
		{
			return new HttpSession(Encoding.UTF8, "syvarix-test/1.0", feedback);
		}

		/// <summary>
		/// ErrorMessage is the assertion's failure text, so a failed request shows why it failed.
		/// </summary>
		private void Get(HttpSession session, string path)
		{
			session.RequestUrl = m_Server.Url(path);
			session.SendGETrequest();
			Assert.False(session.ErrorOccurred, session.ErrorMessage);
		}

		[Fact]
		public void GetPage()
		{
			HttpSession session = Session();
			session.RequestUrl = m_Server.Url("/echo?q=1");
			session.ReferrerUrl = "http://referrer.example/page";
			session.SendGETrequest();

			Assert.False(session.ErrorOccurred, session.ErrorMessage);
			// The echo lines are separated by "\n", and the ReferrerUrl set before the call must
			// come back as the Referer header.
			Assert.Contains("method=GET\npath=/echo?q=1\nua=syvarix-test/1.0\nreferer=http://referrer.example/page\n", session.ResponseFromServer);
			Assert.Equal(m_Server.Url("/echo?q=1"), session.ResponseUrl);
			Assert.StartsWith("text/plain", session.ResponseContentType);
			Assert.Equal(HttpStatusCode.OK, session.TransferStatus);
		}

		[Fact]
		public void RedirectsAreFollowedWithTheirCookiesAndALoopEndsInAnError()
		{
			// The five-second time-out is set before any request and holds for the whole chain of
			// redirects below.
			HttpSession session = Session();
			session.TimeOut = 5000;
			// /redirect2 answers 302 to /redirect with cookie hop2, and /redirect answers 302 to
			// /echo?from=redirect with cookie hop, so the final hop must carry both cookies and
			// name /redirect as its referrer.
			Get(session, "/redirect2");
			Assert.Equal(m_Server.Url("/echo?from=redirect"), session.ResponseUrl);
			Assert.Contains("cookie=hop2=1; hop=1\n", session.ResponseFromServer);
			Assert.Contains("referer=" + m_Server.Url("/redirect") + "\n", session.ResponseFromServer);
			// The test expects the session to keep the last redirecting URL as its ReferrerUrl
			// after the call.
			Assert.Equal(m_Server.Url("/redirect"), session.ReferrerUrl);

			Get(session, "/redirect");
			Assert.Equal(m_Server.Url("/echo?from=redirect"), session.ResponseUrl);

			// A form POST to a redirecting URL is expected to reach the target as a GET, as the
			// echoed method shows.
			session.RequestUrl = m_Server.Url("/redirect");
			session.AddNameValuePair("a", "1");
			session.sendPOSTrequestFromForm();
			Assert.False(session.ErrorOccurred, session.ErrorMessage);
			Assert.Contains("method=GET\npath=/echo?from=redirect\n", session.ResponseFromServer);

			// A plain GET right after the redirected POST must show its own path, so nothing from
			// the redirect chain leaks into it.
			Get(session, "/echo");
			Assert.Contains("method=GET\npath=/echo\n", session.ResponseFromServer);

			// /loop/a redirects to /loop/b, whose relative Location "a" resolves back to /loop/a,
			// so the chain never ends and must fail with ReceiveFailure.
			session.RequestUrl = m_Server.Url("/loop/a");
			session.SendGETrequest();
			Assert.True(session.ErrorOccurred);
			Assert.Equal(WebExceptionStatus.ReceiveFailure, session.SpecificErrorStatus);
			Assert.Contains("infinite redirection loop", session.ErrorMessage);

			// The session must still work after the loop error.
			Get(session, "/echo");
			Assert.Contains("method=GET\npath=/echo\n", session.ResponseFromServer);
		}

		[Fact]
		public void CookiesAreKeptAddedAndCleared()
		{
			HttpSession session = Session();
			Get(session, "/setcookie");
			// Cookies are looked up in the returned container by the server's root URI, where
			// "sid" from Set-Cookie should now be.
			Assert.Equal("abc", session.GetCookies().GetCookies(new Uri(m_Server.Root))["sid"].Value);

			session.AddCookie(new Cookie("extra", "x", "/", "127.0.0.1"), "http");
			Get(session, "/echo");
			Assert.Contains("sid=abc", session.ResponseFromServer);
			Assert.Contains("extra=x", session.ResponseFromServer);

			session.ClearCookies();
			Get(session, "/echo");
			// After ClearCookies no Cookie header is sent, and the echo prints an empty value.
			Assert.Contains("cookie=\n", session.ResponseFromServer);
		}

		[Fact]
		public void PlainPost()
		{
			HttpSession session = Session();
			session.RequestUrl = m_Server.Url("/echo");
			session.SendPOSTrequestSimple();

			Assert.False(session.ErrorOccurred, session.ErrorMessage);
			Assert.Contains("method=POST\n", session.ResponseFromServer);
		}

		[Fact]
		public void FormPostSendsUrlEncodedPairsThenClearsThem()
		{
			HttpSession session = Session();
			// A pair with only one element makes SetNameValuePairs return false, and the next
			// assert expects the whole list left empty rather than keeping the valid first pair.
			Assert.False(session.SetNameValuePairs(new List<string[]> { new[] { "a", "1" }, new[] { "lonely" } }));
			Assert.Empty(session.GetNameValuePairs());
			Assert.True(session.SetNameValuePairs(new List<string[]> { new[] { "a", "1" } }));
			// Adding an existing name replaces its value: the names stay "a", "b c", "empty" and
			// the body carries a=2; a null value is kept as empty and a null name is dropped.
			session.AddNameValuePair("a", "2");
			session.AddNameValuePair("b c", "x&y");
			session.AddNameValuePair("empty", null);
			session.AddNameValuePair(null, "ignored");
			Assert.Equal(new[] { "a", "b c", "empty" }, session.GetNameValuePairs().Select(nv => nv[0]));

			session.RequestUrl = m_Server.Url("/echo");
			session.sendPOSTrequestFromForm();
			Assert.False(session.ErrorOccurred, session.ErrorMessage);
			Assert.Contains("method=POST\n", session.ResponseFromServer);
			Assert.Contains("type=application/x-www-form-urlencoded\n", session.ResponseFromServer);
			// Form encoding turns the space into "+" and "&" into "%26"; EndsWith works because
			// the body is the last echo line.
			Assert.EndsWith("body=a=2&b+c=x%26y&empty=", session.ResponseFromServer);
			// A form POST clears the pairs it sent.
			Assert.Empty(session.GetNameValuePairs());

			session.AddNameValuePair("a", "1");
			session.ClearNameValuePairs();
			Assert.Empty(session.GetNameValuePairs());
		}

		[Fact]
		public void UploadSendsFieldsAndFileInAMultipartBody()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, new string('u', 3000));
			try
			{
				RecordingFeedback feedback = new RecordingFeedback();
				HttpSession session = Session(feedback);
				session.RequestUrl = m_Server.Url("/echo");
				// Non-ASCII text in the field and in the file name checks that both reach the
				// multipart body in UTF-8.
				session.AddNameValuePair("title", "Zoë's report");
				session.SendPOSTrequestFromFormForUpload("doc", "résumé.txt", file, "text/plain");

				Assert.False(session.ErrorOccurred, session.ErrorMessage);
				Assert.Contains("type=multipart/form-data; boundary=", session.ResponseFromServer);
				Assert.Contains("Content-Disposition: form-data; name=\"title\"\r\n\r\nZoë's report\r\n", session.ResponseFromServer);
				Assert.Contains("Content-Disposition: form-data; name=\"doc\"; filename=\"résumé.txt\"\r\nContent-Type: text/plain\r\n", session.ResponseFromServer);
				// The 3000 file bytes must sit between the part's blank line and the next
				// boundary's dashes.
				Assert.Contains("\r\n\r\n" + new string('u', 3000) + "\r\n--", session.ResponseFromServer);
				// The last progress value must equal the file length.
				Assert.Equal(3000, feedback.Progress.Last());
				Assert.Empty(session.GetNameValuePairs());

				// Without a content type the test expects a "Content-Transfer-Encoding: binary"
				// line right after the file name.
				session.SendPOSTrequestFromFormForUpload("doc", "plain.txt", file);
				Assert.False(session.ErrorOccurred, session.ErrorMessage);
				Assert.Contains("filename=\"plain.txt\"\r\nContent-Transfer-Encoding: binary", session.ResponseFromServer);

				// SetUploadFile stores the part so the parameterless overload can send it.
				session.SetUploadFile("doc", "set.txt", file, "text/csv");
				session.SendPOSTrequestFromFormForUpload();
				Assert.Contains("filename=\"set.txt\"\r\nContent-Type: text/csv", session.ResponseFromServer);

				// With no file set, the upload fails with "file not set", and this is the only
				// error reported during the whole test.
				session.SetUploadFile("doc", null, null, null);
				session.SendPOSTrequestFromFormForUpload();
				Assert.True(session.ErrorOccurred);
				Assert.Contains("file not set", session.ErrorMessage);
				Assert.Single(feedback.Errors);
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void DownloadToDiskNamesTheFile()
		{
			// A unique directory per run keeps downloads from colliding with earlier files.
			string dir = Path.Combine(Path.GetTempPath(), "syvarix-dl-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				HttpSession session = Session();
				// The cases are a quoted file name with a space, an unquoted name followed by
				// another parameter with a save path ending in "/", a name from the last path
				// segment plus an extension for application/pdf, download.dat for an unlisted type
				// at "/", and a full path that leaves DownloadFilename null.
				Download(session, "/dl/quoted", dir, false, "report 1.pdf");
				Download(session, "/dl/plain", dir + "/", false, "plain.txt");
				Download(session, "/files/annual", dir, false, "annual.pdf");
				Download(session, "/", dir, false, "download.dat");
				Download(session, "/dl/quoted", Path.Combine(dir, "chosen.bin"), true, null);

				session.RequestUrl = m_Server.Url("/dl/quoted");
				session.AddNameValuePair("a", "1");
				// The POST download variant is expected to name the file the same way as the GET
				// one.
				session.SendPOSTrequestFromFormForDownload(dir + "/", false);
				Assert.False(session.ErrorOccurred, session.ErrorMessage);
				Assert.Equal(Path.Combine(dir, "report 1.pdf"), session.DownloadFilePat);

				string previous = Directory.GetCurrentDirectory();
				// A relative save directory resolves against the current directory, which is
				// process-wide, so the finally block restores it.
				Directory.SetCurrentDirectory(Path.GetTempPath());
				try
				{
					Download(session, "/files/annual", Path.GetFileName(dir), false, "annual.pdf");
				}
				finally
				{
					Directory.SetCurrentDirectory(previous);
				}
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		private void Download(HttpSession session, string path, string savePath, bool isFullPath, string expectedName)
		{
			session.RequestUrl = m_Server.Url(path);
			session.SendGETrequestForDownload(savePath, isFullPath);
			Assert.False(session.ErrorOccurred, session.ErrorMessage);
			Assert.Equal(expectedName, session.DownloadFilename);
			// The expected path joins with "/" after trimming one trailing "/", so both dir and
			// dir + "/" give dir + "/name".
			string expectedPath = isFullPath ? savePath : savePath.TrimEnd('/') + "/" + expectedName;
			Assert.Equal(expectedPath, session.DownloadFilePat);
			// GetFullPath lets the relative path used with a changed current directory read the
			// right file.
			Assert.Equal(TestServer.Payload, File.ReadAllBytes(Path.GetFullPath(expectedPath)));
		}

		[Fact]
		public void DownloadToMemory()
		{
			HttpSession session = Session();
			session.RequestUrl = m_Server.Url("/files/annual");
			// Without a save path the download returns the body bytes.
			Assert.Equal(TestServer.Payload, session.SendGETrequestForDownload());
		}

		[Fact]
		public void Md5OfADownload()
		{
			HttpSession session = Session();
			session.RequestUrl = m_Server.Url("/files/annual");
			session.AddNameValuePair("a", "1");
			// The expected digest is lowercase hex, two characters per byte.
			string expected = string.Concat(MD5.Create().ComputeHash(TestServer.Payload).Select(b => b.ToString("x2")));
			Assert.Equal(expected, session.SendPOSTrequestFromFormForMD5Download());
		}

		[Fact]
		public void CompressedBodiesAreDecodedUnlessSwitchedOff()
		{
			HttpSession session = Session();
			// Gzip is checked through the text response and deflate through the byte download,
			// both decoded back to Payload.
			Get(session, "/gzip");
			Assert.Equal(Encoding.ASCII.GetString(TestServer.Payload), session.ResponseFromServer);
			session.RequestUrl = m_Server.Url("/deflate");
			Assert.Equal(TestServer.Payload, session.SendGETrequestForDownload());

			session.EnableAutoDecompression = false;
			session.RequestUrl = m_Server.Url("/gzip");
			byte[] raw = session.SendGETrequestForDownload();
			// With decompression off, the bytes keep the gzip magic header 0x1f 0x8b.
			Assert.Equal(new byte[] { 0x1f, 0x8b }, raw.Take(2));
		}

		[Fact]
		public void ErrorsAreReportedAndTheSessionGoesOn()
		{
			RecordingFeedback feedback = new RecordingFeedback();
			HttpSession session = Session(feedback);

			// Three identical failures show that each one is reported and that an error does not
			// carry over into the next call.
			for (int i = 0; i < 3; i++)
			{
				session.RequestUrl = m_Server.Url("/missing");
				session.SendGETrequest();
				Assert.True(session.ErrorOccurred);
				Assert.Equal(WebExceptionStatus.ProtocolError, session.SpecificErrorStatus);
				Assert.Equal(HttpStatusCode.NotFound, session.TransferStatus);
				Assert.IsType<WebException>(session.ErrorException);
				Assert.Equal(session.ErrorException.Message, session.ErrorMessage);
			}

			// The server sleeps 3000 ms on /slow, well past the 500 ms limit.
			session.TimeOut = 500;
			session.RequestUrl = m_Server.Url("/slow");
			session.SendGETrequest();
			Assert.True(session.ErrorOccurred);
			Assert.Equal(WebExceptionStatus.Timeout, session.SpecificErrorStatus);

			// Taking a free port and stopping its listener leaves an address that refuses
			// connections.
			TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
			closed.Start();
			int port = ((IPEndPoint)closed.LocalEndpoint).Port;
			closed.Stop();
			session.RequestUrl = "http://127.0.0.1:" + port + "/";
			session.SendGETrequest();
			Assert.True(session.ErrorOccurred);
			Assert.Equal(WebExceptionStatus.ConnectFailure, session.SpecificErrorStatus);
			// Three 404s, one time-out and one refused connection make five reported errors.
			Assert.Equal(5, feedback.Errors.Count);

			// The time-out is restored so the final request can show the session recovered.
			session.TimeOut = 5000;
			Get(session, "/echo");
			Assert.Equal(HttpStatusCode.OK, session.TransferStatus);
		}

		[Fact]
		public void BuildUrl()
		{
			// A null scheme gives http, stray dots between the parts are dropped, and the test
			// expects an empty domain to throw ArgumentNullException and "localhost." to throw
			// ArgumentException.
			Assert.Equal("http://www.example.com/a/b/", HttpSession.BuildUrl(null, "www.", ".example.com.", "a/b/", true));
			Assert.Equal("https://example.com", HttpSession.BuildUrl("https", "", "example.com", null, false));
			Assert.Throws<ArgumentNullException>(() => HttpSession.BuildUrl("http", "www", "", "a", false));
			Assert.Throws<ArgumentException>(() => HttpSession.BuildUrl("http", "www", "localhost.", "a", false));
		}

		[Fact]
		public void GetPageUrl()
		{
			const string page = "http://example.com/dir/page.html?x=1";
			// Absolute, root-relative, relative, query-only and scheme-relative links resolve
			// against the page URL; "&amp;" is decoded to "&", and a base with no path acts as the
			// root.
			Assert.Equal("https://other.org/p", HttpSession.GetPageUrl("https://other.org/p", page));
			Assert.Equal("http://example.com/root.html", HttpSession.GetPageUrl("/root.html", page));
			Assert.Equal("http://example.com/dir/sub/next.html", HttpSession.GetPageUrl("sub/next.html", page));
			Assert.Equal("http://example.com/dir/page.html?y=2", HttpSession.GetPageUrl("?y=2", page));
			Assert.Equal("http://cdn.example.com/lib.js", HttpSession.GetPageUrl("//cdn.example.com/lib.js", page));
			Assert.Equal("http://example.com/dir/a.php?b=1&c=2", HttpSession.GetPageUrl("a.php?b=1&amp;c=2", "http://example.com/dir/"));
			Assert.Equal("http://example.com/root.html", HttpSession.GetPageUrl("/root.html", "http://example.com"));
			Assert.Equal("http://example.com/next.html", HttpSession.GetPageUrl("next.html", "http://example.com"));
		}

		[Fact]
		public void MimeTableIsAFreshCopyEachCall()
		{
			// Changing an array inside the result and removing a key must not reach the next
			// call's table, so both the dictionary and its arrays are new each time.
			Dictionary<string, string[]> first = MimeExtensions.GetMimeExtensions();
			Assert.Equal(new[] { ".pdf" }, first["application/pdf"]);
			first["application/pdf"][0] = ".changed";
			first.Remove("image/png");

			Dictionary<string, string[]> second = MimeExtensions.GetMimeExtensions();
			Assert.Equal(".pdf", second["application/pdf"][0]);
			Assert.True(second.ContainsKey("image/png"));
			Assert.NotSame(first, second);
		}
	}
}
