/*
 * Takes a URL from the command line and runs one GET through HttpSession, either printing status,
 * URL, content type and body, or passing the second argument to the download call and printing the
 * saved path; output is skipped when the session reports an error.
 */
using System;
using System.Text;
using syvarix.httpcommunication;

namespace Example
{
	/// <summary>
	/// Usage: Example.exe URL [DIRECTORY]. GETs URL and prints the answer, or downloads it into DIRECTORY.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Sends session errors to standard error and byte counts to standard output; the critical
		/// flag is ignored, so every error prints the same way.
		/// </summary>
		private sealed class ConsoleFeedback : HttpFeedbackProvider
		{
			public void ProcessError(Exception e, bool critical)
			{
				Console.Error.WriteLine("error: " + e.Message);
			}

			public void FireProgressBarUpdate(long bytesProcessed)
			{
				Console.WriteLine("uploaded " + bytesProcessed + " bytes");
			}
		}

		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: Example.exe URL [DIRECTORY]");
				return 2;
			}
			HttpSession session = new HttpSession(Encoding.UTF8, "syvarix-example/1.0", new ConsoleFeedback());
			session.RequestUrl = args[0];
			if (args.Length > 1)
			{
				session.SendGETrequestForDownload(args[1], false);
				if (!session.ErrorOccurred)
				{
					Console.WriteLine("saved " + session.DownloadFilePat);
				}
			}
			else
			{
				session.SendGETrequest();
				if (!session.ErrorOccurred)
				{
					Console.WriteLine("status: " + (int)session.TransferStatus + " " + session.TransferStatus);
					Console.WriteLine("url: " + session.ResponseUrl);
					Console.WriteLine("content type: " + session.ResponseContentType);
					Console.WriteLine();
					Console.WriteLine(session.ResponseFromServer);
				}
			}
			// Exit code is 2 for missing arguments (returned above), 1 when the session flagged an
			// error in either branch, otherwise 0.
			return session.ErrorOccurred ? 1 : 0;
		}
	}
}
