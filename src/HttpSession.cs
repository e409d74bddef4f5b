namespace syvarix.httpcommunication {
	using System;
	using System.IO;
	using System.Net;
	using System.Web;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.IO.Compression;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;

	/// <summary>
	/// HttpSession makes HTML GET and POST data requests to a website URL.
	/// After making a post or get, it receives a response as a string of HTML
	/// or a file download to a local location.
	/// The system handles memory, cookies, redirects and general session management.
	/// </summary>
	public class HttpSession
	{
		/// <summary>
		/// The Http request methods
		/// </summary>
		public enum WebRequestMethod{
			/// <summary>
			/// GET method requests data from a server
			/// </summary>
			GET,
			/// <summary>
			/// POST method send data to a server
			/// </summary>
			POST
		}
		
		/// <summary>
		/// When writing files from a web request, default to this name + value of DEFAULT_DOWNLOAD_EXTENSION.
		/// </summary>
		public const string DEFAULT_DOWNLOAD_FILENAME = "download";
		
		/// <summary>
		/// When writing files from a web request, default to this extension + value of DEFAULT_DOWNLOAD_FILENAME.
		/// </summary>
		public const string DEFAULT_DOWNLOAD_EXTENSION = ".dat";
		
		private bool m_EnableDecompression = true;
		private int m_TimeOut = 30000;
		
		private string m_RequestUrl = string.Empty;
		private string m_ReferrerUrl = string.Empty;
		private Encoding m_Encoding;
		private HttpFeedbackProvider m_FeedbackProvider;
		private HttpWebRequest m_HttpWebRequest;
		private HttpWebResponse m_HttpWebResponse;
		private CookieContainer m_CookieJar;
		private WebRequestMethod m_Method;
		private byte[] m_PostData;
		private string m_InputName;
		private string m_UploadFilename;
		private string m_UploadFilePath;
		private string m_UploadMIMEtype;
		private string m_UserAgent;
		private string m_ResponseFromServer = string.Empty;
		private string m_ResponseUrl = string.Empty;
		private string m_ResponseContentType = string.Empty;
		private string m_DownloadFilename;
		private string m_DownloadFilePath;
		private List<string[]> m_NameValuePairs;
		private string m_Boundary = "bh19ZwG9887GM0fAyLji";
		private bool m_ErrorOccurred;
		private Exception m_Exception;
		private string m_ErrorMessage;
		private WebExceptionStatus m_ErrorStatus;
		private HttpStatusCode m_StatusCode;
		
		private static Dictionary<string, string[]> m_MimeExtensions;
		
		static HttpSession(){
			m_MimeExtensions = MimeExtensions.GetMimeExtensions();
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="encoding">The encoding to use for requests and responses.</param>
		public HttpSession(Encoding encoding) : this(encoding, null, null){}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="encoding">The encoding to use for requests and responses.</param>
		/// <param name="userAgent">The user agent string used to identify this communicator to the web server.</param>
		public HttpSession(Encoding encoding, string userAgent) : this(encoding, userAgent, null){}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="encoding">The encoding to use for requests and responses.</param>
		/// <param name="userAgent">The user agent string used to identify this communicator to the web server.</param>
		/// <param name="feedbackProvider"><see cref="HttpFeedbackProvider"/>Converts low-level communication messages to user-friendly messages.</param>
		public HttpSession(Encoding encoding, string userAgent, HttpFeedbackProvider feedbackProvider){
			ClearOutputData();
			ServicePointManager.Expect100Continue = false;
			m_NameValuePairs = new List<string[]>();
			m_Encoding = encoding;
			m_CookieJar = new CookieContainer();
			m_UserAgent = userAgent;
			m_FeedbackProvider = feedbackProvider;
		}
		
		/// <summary>
		/// The number of milliseconds to wait before the request times out. Default value is 30000 (30 seconds).
		/// A value of 0 means wait indefinitely.
		/// </summary>
		public int TimeOut{
			get{
				return m_TimeOut;
			}
			set{
				m_TimeOut = value;
			}
		}
		
		/// <summary>
		/// The target website for a request.
		/// </summary>
		public string RequestUrl{
			get{
				return m_RequestUrl;
			}
			set{
				ClearOutputData();
				m_RequestUrl = value;
				m_ReferrerUrl = string.Empty;
			}
		}
		
		/// <summary>
		/// Simulates the user clicking a link on a previous web page.
		/// </summary>
		public string ReferrerUrl{
			set{
				m_ReferrerUrl = value;
			}
			get{
				return m_ReferrerUrl;
			}
		}
		
		/// <summary>
		/// Parameter form fields to submit to the web server in a POST.
		/// </summary>
		/// <param name="name">Form field name attribute.</param>
		/// <param name="value">Form field value attribute.</param>
		public void AddNameValuePair(string name, string value){
			m_NameValuePairs.RemoveAll(nv => nv[0].Equals(name));
			if(value == null){
				value = string.Empty;
			}
			if(name != null){
				m_NameValuePairs.Add(new string[]{name, value});
			}
		}
		
		/// <summary>
		/// Removes all name-value pairs set thus far with <see cref="AddNameValuePair"/> or <see cref="SetNameValuePairs"/>.
		/// </summary>
		public void ClearNameValuePairs(){
			m_NameValuePairs.Clear();
		}
		
		/// <summary>
		/// Operates similarly to <see cref="AddNameValuePair"/> and clears past values set with either function.
		/// </summary>
		/// <param name="nameValuePairs">Each string array has 2 elements, the form field name and value.</param>
		/// <returns>True if all elements passed verification, false otherwise.</returns>
		public bool SetNameValuePairs(List<string[]> nameValuePairs){
			foreach(string[] nv in nameValuePairs){
				if(nv.Length < 2){
					return false;
				}
			}
			m_NameValuePairs = new List<string[]>(nameValuePairs);
			return true;
		}
		
		/// <summary>
		/// Accesses the name-value pairs to be submitted with the POST request.
		/// Manipulation/addition/subtraction of list items will modify the request.
		/// </summary>
		/// <returns>Each string array has 2 elements, the form field name and value.</returns>
		public List<string[]> GetNameValuePairs(){
			return new List<string[]>(m_NameValuePairs);
		}
		
		/// <summary>
		/// The user agent identifies the web agent, web browser, or program to web servers.
		/// </summary>
		public string UserAgent{
			set{
				m_UserAgent = value;
			}
			get{
				return m_UserAgent;
			}
		}
		
		/// <summary>
		/// Submits a file to the server during a HttpMethod POST request.
		/// </summary>
		/// <param name="inputName">The form field name on the website to upload the file to.</param>
		/// <param name="filename">The file name the web server will treat the file as after receiving it.</param>
		/// <param name="fullFilePath">The file path to the file on the computer that will be submitted.</param>
		/// <param name="mimetype">The <a href="http://www.w3schools.com/media/media_mimeref.asp">MIME type</a> of the uploaded file.</param>
		public void SetUploadFile(string inputName, string filename, string fullFilePath, string mimetype){
			m_InputName = inputName;
			m_UploadFilename = filename;
			m_UploadFilePath = fullFilePath;
			m_UploadMIMEtype = mimetype;
		}
		
		/// <summary>
		/// Read from here to see the HTML in the web server's response to the request.
		/// </summary>
		public string ResponseFromServer{
			get{
				return m_ResponseFromServer;
			}
		}
		
		/// <summary>
		/// Read from here to find the URL of the final response, after any server re-directs.
		/// </summary>
		public string ResponseUrl{
			get{
				return m_ResponseUrl;
			}
		}
		
		/// <summary>
		/// Read from here to get the identifying <a href="http://www.w3schools.com/media/media_mimeref.asp">MIME type</a> of the file that was returned by the web server.
		/// </summary>
		public string ResponseContentType{
			get{
				return m_ResponseContentType;
			}
		}
		
		/// <summary>
		/// Read from here to get the name the file was saved to on local disk.
		/// </summary>
		public string DownloadFilename{
			get{
				return m_DownloadFilename;
			}
		}
		
		/// <summary>
		/// Read from here to get the path the file was saved to on local disk.
		/// </summary>
		public string DownloadFilePat{
			get{
				return m_DownloadFilePath;
			}
		}
		
		/// <summary>
		/// Whether or not an error was raised during the communication session. If true,
		/// check the various code.
		/// </summary>
		public bool ErrorOccurred{
			get{
				return m_ErrorOccurred;
			}
		}
		
		/// <summary>
		/// The result from exception.message.
		/// </summary>
		public string ErrorMessage{
			get{
				return m_ErrorMessage;
			}
		}
		
		/// <summary>
		/// The reason the error occurred, if any.
		/// </summary>
		public WebExceptionStatus SpecificErrorStatus{
			get{
				return m_ErrorStatus;
			}
		}
		
		/// <summary>
		/// Gets the http status code resulting from the session.
		/// </summary>
		public HttpStatusCode TransferStatus{
			get{
				if(m_HttpWebResponse != null){
					return m_StatusCode;
				}
				return default(HttpStatusCode);
			}
		}
		
		/// <summary>
		/// The <see cref="ErrorMessage"/> is derived from the exception.
		/// </summary>
		public Exception ErrorException{
			get{
				return m_Exception;
			}
		}
		
		/// <summary>
		/// The text encoding to use for converting HTML to and from byte code.
		/// </summary>
		public Encoding Encoding{
			set{
				m_Encoding = value;
			}
			get{
				return m_Encoding;
			}
		}
		
		/// <summary>
		/// Whether or not to automatically uncompress gzip or deflate response-encoded data. True by default.
		/// </summary>
		public bool EnableAutoDecompression{
			get{
				return m_EnableDecompression;
			}
			set{
				m_EnableDecompression = value;
			}
		}
		
		private StringBuilder GetNameValuePairsForMultipart(){
			StringBuilder formEncodedData = new StringBuilder();
			foreach(string[] nv in m_NameValuePairs){
				formEncodedData.Append("--" + m_Boundary);
				formEncodedData.Append("\r\n");
				formEncodedData.Append("Content-Disposition: form-data; name=\"" + nv[0] + "\"");
				formEncodedData.Append("\r\n");
				formEncodedData.Append("\r\n");
				formEncodedData.Append(nv[1]);
				formEncodedData.Append("\r\n");
			}
			return formEncodedData;
		}
		
		private StringBuilder GetNameValuePairsForUrlEncoded(){
			StringBuilder formEncodedData = new StringBuilder();
			foreach(string[] nv in m_NameValuePairs){
				if(formEncodedData.Length > 0){
					formEncodedData.Append("&");
				}
				formEncodedData.Append(HttpUtility.UrlEncode(nv[0]));
				formEncodedData.Append("=");
				formEncodedData.Append(HttpUtility.UrlEncode(nv[1]));
			}
			return formEncodedData;
		}
		
		private void ClearOutputData(){
			m_ErrorOccurred = false;
			m_ErrorMessage = string.Empty;
			m_ErrorStatus = WebExceptionStatus.Pending;
			m_Exception = null;
			m_ResponseFromServer = null;
			m_ResponseUrl = null;
			m_ResponseContentType = null;
			m_DownloadFilename = null;
			m_DownloadFilePath = null;
		}
		
		private void HandleException(Exception e){
			m_ErrorOccurred = true;
			m_ErrorMessage = e.Message;
			if(e is WebException){
				WebException we = (WebException) e;
				m_HttpWebResponse = (HttpWebResponse) we.Response;
				SaveNewCookies();
				if(m_HttpWebResponse != null){
					m_StatusCode = m_HttpWebResponse.StatusCode;
				}
				m_ErrorStatus = we.Status;
			}
			else{
				m_ErrorStatus = WebExceptionStatus.UnknownError;
			}
			CloseResponse();
			m_Exception = e;
			if(m_FeedbackProvider != null){
				m_FeedbackProvider.ProcessError(e, false);
			}
		}
		
		/// <summary>
		/// Submits an ordinary GET request to the web server based on properties already set. The
		/// <see cref="ResponseFromServer"/> property will become populated with the html response
		/// from the web server.
		/// </summary>
		public void SendGETrequest(){
			try{
				ClearOutputData();
				m_Method = WebRequestMethod.GET;
				CreateRequest(true);
				GetResponse(true);
				SaveNewCookies();
				SaveResponseFromServer();
				CloseResponse();
			}
			catch(Exception e){
				HandleException(e);
			}
			finally{
				ClearNameValuePairs();
			}
		}
		
		/// <summary>
		/// Submits an ordinary POST request to the web server based on properties already set. The
		/// <see cref="ResponseFromServer"/> property will become populated with the html response
		/// from the web server.
		/// </summary>
		public void SendPOSTrequestSimple(){
			try{
				ClearOutputData();
				m_Method = WebRequestMethod.POST;
				CreateRequest(true);
				m_HttpWebRequest.ContentLength = 0;
				GetResponse(true);
				SaveNewCookies();
				SaveResponseFromServer();
				CloseResponse();
			}
			catch(Exception e){
				HandleException(e);
			}
			finally{
				ClearNameValuePairs();
			}
		}
		
		/// <summary>
		/// Submits an ordinary POST request to the web server based on properties already set with the form data encoded
		/// for use with a GET request. The <see cref="ResponseFromServer"/> property will become populated with the html response
		/// from the web server.
		/// </summary>
		public void sendPOSTrequestFromForm(){
			try{
				ClearOutputData();
				m_Method = WebRequestMethod.POST;
				CreateRequest(true);
				SetPostDataForURLEncoded();
				SendDataStream();
				GetResponse(true);
				SaveNewCookies();
				SaveResponseFromServer();
				CloseResponse();
			}
			catch(Exception e){
				HandleException(e);
			}
			finally{
				ClearNameValuePairs();
			}
		}
		
		/// <summary>
		/// Submits an ordinary POST request to the web server based on properties already set containing a file
		/// attachment. The <see cref="ResponseFromServer"/> property will become populated with the html response
		/// from the web server.
		/// </summary>
		/// <seealso cref="SetUploadFile"/>
		public void SendPOSTrequestFromFormForUpload(){
			try{
				ClearOutputData();
				if(string.IsNullOrEmpty(m_UploadFilename) || string.IsNullOrEmpty(m_UploadFilePath)){
					throw new Exception("Programmer logic error - file not set before upload!");
				}
				byte[] endBoundary = Encoding.ASCII.GetBytes("\r\n--" + m_Boundary + "--\r\n");
				m_Method = WebRequestMethod.POST;
				CreateRequest(false);
				using(FileStream uploadDocument = new FileStream(m_UploadFilePath, FileMode.Open, FileAccess.Read)){
					SetPostDataForFileUpload(uploadDocument, endBoundary);
					SendDataStream(uploadDocument, endBoundary);
				}
				GetResponse(false);
				SaveNewCookies();
				SaveResponseFromServer();
				CloseResponse();
			}
			catch(Exception e){
				HandleException(e);
			}
			finally{
				ClearNameValuePairs();
			}
		}
		
		/// <summary>
		/// A convenience method for submitting a POST request to the web server based on properties already set containing a file
		/// attachment. The <see cref="ResponseFromServer"/> property will become populated with the html response
		/// from the web server.
		/// </summary>
		/// <param name="inputName"><see cref="SetUploadFile"/></param>
		/// <param name="filename"><see cref="SetUploadFile"/></param>
		/// <param name="fullFilePath"><see cref="SetUploadFile"/></param>
		/// <param name="mimetype"><see cref="SetUploadFile"/></param>
		public void SendPOSTrequestFromFormForUpload(string inputName, string filename, string fullFilePath, string mimetype){
			SetUploadFile(inputName, filename, fullFilePath, mimetype);
			SendPOSTrequestFromFormForUpload();
		}
		
		/// <summary>
		/// A convenience method for submitting a POST request to the web server based on properties already set containing a file
		/// attachment without specifying the MIME type (one is automatically assigned). The <see cref="ResponseFromServer"/>
		/// property will become populated with the html response from the web server.
		/// </summary>
		/// <param name="inputName"><see cref="SetUploadFile"/></param>
		/// <param name="filename"><see cref="SetUploadFile"/></param>
		/// <param name="fullFilePath"><see cref="SetUploadFile"/></param>
		public void SendPOSTrequestFromFormForUpload(string inputName, string filename, string fullFilePath){
			SetUploadFile(inputName, filename, fullFilePath, string.Empty);
			SendPOSTrequestFromFormForUpload();
		}
		
		/// <summary>
		/// Submits an ordinary POST request to the web server based on properties already set containing a file
		/// that will be copied to disk. The <see cref="ResponseFromServer"/> property will become populated with
		/// the html response from the web server.
		/// </summary>
		/// <param name="savePath">The directory to save the downloaded file into.</param>
		/// <param name="isFullPath">Whether or not the savePath value contains the full path including filename and extension.</param>
		public void SendPOSTrequestFromFormForDownload(string savePath, bool isFullPath){
			try{
				ClearOutputData();
				m_Method = WebRequestMethod.POST;
				CreateRequest(false);
				SetPostDataForURLEncoded();
				SendDataStream();
				GetResponse(false);
				SaveNewCookies();
				SaveFileResponseFromServer(savePath, isFullPath);
				CloseResponse();
			}
			catch(Exception e){
				HandleException(e);
			}
			finally{
				ClearNameValuePairs();
			}
		}
		
		/// <summary>
		/// Submits an ordinary POST request to the web server based on properties already set containing the MD5 Hash of the file
		/// that were copied back after a download.
		/// </summary>
		public string SendPOSTrequestFromFormForMD5Download(){
		        string content = string.Empty;
			try{
				ClearOutputData();
				m_Method = WebRequestMethod.POST;
				CreateRequest(false);
				SetPostDataForURLEncoded();
				SendDataStream();
				GetResponse(false);
				SaveNewCookies();
				content = GetMD5FileResponseFromServer();
				CloseResponse();
			}
			catch(Exception e){
				HandleException(e);
			}
			finally{
				ClearNameValuePairs();
			}
			return content;
		}
		
		/// <summary>
		/// Submits an ordinary GET request to the web server based on properties already set containing a file
		/// that will be copied to disk. The <see cref="ResponseFromServer"/> property will become populated with
		/// the html response from the web server.
		/// </summary>
		/// <param name="savePath">The directory to save the downloaded file into.</param>
		/// <param name="isFullPath">Whether or not the savePath value contains the full path including filename and extension.</param>
		public void SendGETrequestForDownload(string savePath, bool isFullPath){
			try{
				ClearOutputData();
				m_Method = WebRequestMethod.GET;
				CreateRequest(false);
				GetResponse(false);
				SaveNewCookies();
				SaveFileResponseFromServer(savePath, isFullPath);
				CloseResponse();
			}
			catch(Exception e){
				HandleException(e);
			}
		}
		
		/// <summary>
		/// Submits an ordinary GET request to the web server based on properties already
		/// and returns the result of the request in a byte array.
		/// </summary>
		public byte[] SendGETrequestForDownload(){
		        byte[] fileContent = new byte[0];
			try{
				ClearOutputData();
				m_Method = WebRequestMethod.GET;
				CreateRequest(false);
				GetResponse(false);
				SaveNewCookies();
				fileContent = GetFileResponseFromServer();
				CloseResponse();
			}
			catch(Exception e){
				HandleException(e);
			}
			return fileContent;
		}
		
		/// <summary>
		/// Returns copy of the cookies curently stored for the communication session.
		/// </summary>
		public CookieContainer GetCookies(){
			return m_CookieJar;
		}
		
		/// <summary>
		/// Adds cookies to the communication session. Cookies are added to the session
		/// automatically when they are returned by a successful web request, so use this function
		/// sparingly.
		/// </summary>
		/// <param name="cookie">Cookie object to add to the session, any value is permitted.</param>
		/// <param name="scheme">HTTP or HTTPS only.</param>
		public void AddCookie(Cookie cookie, string scheme){
			m_CookieJar.Add(new Uri(scheme + Uri.SchemeDelimiter + cookie.Domain), cookie);
		}
		
		/// <summary>
		/// Clears all session cookie information.
		/// </summary>
		public void ClearCookies(){
			m_CookieJar = new CookieContainer();
		}
		
		private void CreateRequest(bool stopForRedirect){
			m_HttpWebRequest = (HttpWebRequest) WebRequest.Create(m_RequestUrl);
                        m_HttpWebRequest.Headers[HttpRequestHeader.AcceptEncoding] = "gzip, deflate";
			if(m_TimeOut > 0){
		        	m_HttpWebRequest.Timeout = m_TimeOut;
			}
			m_HttpWebRequest.CookieContainer = m_CookieJar;
			m_HttpWebRequest.AllowAutoRedirect = !stopForRedirect;
			m_HttpWebRequest.KeepAlive = true;
			if(!string.IsNullOrEmpty(m_ReferrerUrl)){
				m_HttpWebRequest.Referer = m_ReferrerUrl;
			}
			switch(m_Method){
				default:
				case WebRequestMethod.GET:
					m_HttpWebRequest.Method = "GET";
					break;
				case WebRequestMethod.POST:
					m_HttpWebRequest.Method = "POST";
					break;
			}
			if(!string.IsNullOrEmpty(m_UserAgent)){
				m_HttpWebRequest.UserAgent = m_UserAgent;
			}
		}
		
		private void SetPostDataForURLEncoded(){
			m_PostData = Encoding.ASCII.GetBytes(GetNameValuePairsForUrlEncoded().ToString());
			m_HttpWebRequest.ContentType = "application/x-www-form-urlencoded";
			m_HttpWebRequest.ContentLength = m_PostData.LongLength;
		}
		
		private void SetPostDataForFileUpload(FileStream uploadDocument, byte[] endBoundary){
			m_HttpWebRequest.ContentType = "multipart/form-data; boundary=" + m_Boundary;
			StringBuilder formEncodedData = GetNameValuePairsForMultipart();
			formEncodedData.Append("--" + m_Boundary);
			formEncodedData.Append("\r\n");
			formEncodedData.Append("Content-Disposition: form-data; name=\"" + m_InputName + "\"; filename=\"" + m_UploadFilename + "\"");
			if(!m_UploadMIMEtype.Equals(string.Empty)){
				formEncodedData.Append("\r\n");
				formEncodedData.Append("Content-Type: " + m_UploadMIMEtype);
			}
			formEncodedData.Append("\r\n");
			formEncodedData.Append("Content-Transfer-Encoding: binary");
			formEncodedData.Append("\r\n");
			formEncodedData.Append("\r\n");
			m_PostData = m_Encoding.GetBytes(formEncodedData.ToString());
			m_HttpWebRequest.ContentLength = m_PostData.Length + uploadDocument.Length + endBoundary.LongLength;
		}
		
		private void SendDataStream(){
			SendDataStream(null, null);
		}
		
		private void SendDataStream(FileStream uploadDocument, byte[] endBoundary){
			long totalBytesRead = 0;
			using(Stream requestStream = m_HttpWebRequest.GetRequestStream()){
				requestStream.Write(m_PostData, 0, m_PostData.Length);
				if(uploadDocument != null){
					byte[] buffer = new byte[1024];
					int bytesRead = uploadDocument.Read(buffer, 0, buffer.Length);
					totalBytesRead += bytesRead;
					while(bytesRead > 0){
						requestStream.Write(buffer, 0, bytesRead);
						bytesRead = uploadDocument.Read(buffer, 0, buffer.Length);
						totalBytesRead += bytesRead;
						if(m_FeedbackProvider != null){
							m_FeedbackProvider.FireProgressBarUpdate(totalBytesRead);
						}
					}
					requestStream.Write(endBoundary, 0, endBoundary.Length);
				}
			}
		}

		private void GetResponse(bool stopForRedirect){
			m_HttpWebResponse = (HttpWebResponse) m_HttpWebRequest.GetResponse();
			List<string> visitedUrls = null;
			while(stopForRedirect && m_HttpWebResponse.StatusCode == HttpStatusCode.Found){
				if(visitedUrls == null){
					visitedUrls = new List<string>();
				}
				SaveNewCookies();
				string newUrl = GetPageUrl(m_HttpWebResponse.Headers["Location"], m_HttpWebResponse.ResponseUri.AbsoluteUri);
				CloseResponse();
				if(visitedUrls.Contains(newUrl)){
					throw new WebException("Request aborted due to an infinite redirection loop caused by HttpStatusCode.Found statuses.", WebExceptionStatus.ReceiveFailure);
				}
				m_ReferrerUrl = m_RequestUrl;
				m_RequestUrl = newUrl;
				m_Method = WebRequestMethod.GET;
				visitedUrls.Add(newUrl);
				CreateRequest(true);
				m_HttpWebResponse = (HttpWebResponse) m_HttpWebRequest.GetResponse();
			}
			m_ResponseUrl = m_HttpWebResponse.ResponseUri.AbsoluteUri;
			m_ResponseContentType = m_HttpWebResponse.ContentType;
			m_StatusCode = m_HttpWebResponse.StatusCode;
			m_ErrorStatus = WebExceptionStatus.Success;
		}
		
		private void SaveNewCookies(){
			if(m_HttpWebResponse == null){
				return;
			}
			try{
				foreach(Cookie cookie in m_HttpWebResponse.Cookies){
					if(cookie.Domain.Length > 0){
						if(cookie.Domain[0] == '.'){
							cookie.Domain = cookie.Domain.Remove(0, 1);
						}
					}
					m_CookieJar.Add(new Uri(m_HttpWebResponse.ResponseUri.Scheme + Uri.SchemeDelimiter + cookie.Domain), cookie);
				}
			}
			catch{
			}
		}
		
		private void SaveResponseFromServer(){
			using(Stream responseStream = GetResponseStream()){
				using(StreamReader reader = new StreamReader(responseStream, m_Encoding)){
					m_ResponseFromServer = reader.ReadToEnd();
				}
			}
		}
		
		private void SaveFileResponseFromServer(string savePath, bool isFullPath){
			using(Stream responseStream = GetResponseStream()){
				m_DownloadFilePath = null;
				m_DownloadFilename = null;
				if(isFullPath){
					m_DownloadFilePath = savePath;
				}
				else{
					m_DownloadFilename = GetFilenameFromHeader(DEFAULT_DOWNLOAD_FILENAME, DEFAULT_DOWNLOAD_EXTENSION);
					if(string.IsNullOrEmpty(m_DownloadFilename)){
						m_DownloadFilename = DEFAULT_DOWNLOAD_FILENAME;
					}
					m_DownloadFilePath = savePath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + m_DownloadFilename;
				}
				using(FileStream outputFileStream = new FileStream(m_DownloadFilePath, FileMode.Create)){
					byte[] buffer = new byte[8096];
					int bytesRead = -1;
					while(bytesRead != 0){
						bytesRead = responseStream.Read(buffer, 0, buffer.Length);
						outputFileStream.Write(buffer, 0, bytesRead);
					}
				}
			}
		}
		
		private byte[] GetFileResponseFromServer(){
			using(Stream responseStream = GetResponseStream()){
				byte[] dataArray = new byte[24288];
				long arrayIndex = 0;
				byte[] buffer = new byte[8096];
				int bytesRead = -1;
				while(bytesRead != 0){
					bytesRead = responseStream.Read(buffer, 0, buffer.Length);
					if(bytesRead + arrayIndex > dataArray.Length){
						byte[] temp = new byte[dataArray.Length + 24288];
						Array.Copy(dataArray, 0, temp, 0, arrayIndex);
						dataArray = temp;
					}
					Array.Copy(buffer, 0, dataArray, arrayIndex, bytesRead);
					arrayIndex += bytesRead;
				}
				byte[] returnArray = new byte[arrayIndex];
				Array.Copy(dataArray, 0, returnArray, 0, arrayIndex);
				return returnArray;
			}
		}
		
		private string GetMD5FileResponseFromServer(){
			byte[] hash;
			using(Stream responseStream = GetResponseStream()){
				MD5 md5 = new MD5CryptoServiceProvider();
				hash = md5.ComputeHash(responseStream);
			}
			StringBuilder convertedHash = new StringBuilder();
			foreach(byte b in hash){
				convertedHash.Append(b.ToString("x2"));
			}
			return convertedHash.ToString();
		}
		
		private void CloseResponse(){
			if(m_HttpWebResponse != null){
				m_HttpWebResponse.Dispose();
			}
		}
		
		private string GetFilenameFromHeader(string defaultName, string defaultExtension){
			string disposition = m_HttpWebResponse.Headers["Content-disposition"];
			if(!string.IsNullOrEmpty(disposition)){
				Match qmatch = Regex.Match(disposition, "\\bfilename=\"([^\"]*)\"");
				if(qmatch.Success){
					return Path.GetFileName(qmatch.Groups[1].Value);
				}
				Match amatch = Regex.Match(disposition, "\\bfilename=([^;]*)");
				if(amatch.Success){
					return Path.GetFileName(amatch.Groups[1].Value.Trim());
				}
			}
			string filename = Path.GetFileName(m_HttpWebResponse.ResponseUri.LocalPath);
			if(filename == null){
				filename = string.Empty;
			}
			int i;
			if((i = filename.IndexOf('#')) > -1){
				filename = filename.Substring(0, i).TrimEnd('/');
			}
			if((i = filename.IndexOf('?')) > -1){
				filename = filename.Substring(0, i);
			}
			string contentType = m_HttpWebResponse.ContentType;
			if(m_MimeExtensions.ContainsKey(contentType)){
				string[] extensions = m_MimeExtensions[contentType];
				if(string.IsNullOrEmpty(filename)){
					filename = defaultName;
				}
				else{
					if(filename.IndexOf('.') > -1){
						foreach(string ext in extensions){
							if(filename.EndsWith(ext)){
								return filename;
							}
						}
					}
				}
				return filename + extensions[0];
			}
			return string.IsNullOrEmpty(filename) ? (defaultName + defaultExtension) : (filename.IndexOf('.') > -1 ? filename : (filename + defaultExtension));
		}
		
		private Stream GetResponseStream(){
			Stream bareStream = m_HttpWebResponse.GetResponseStream();
			string encoding = m_HttpWebResponse.ContentEncoding;
			if(!m_EnableDecompression || string.IsNullOrEmpty(encoding)){
				return bareStream;
			}
			if(encoding.IndexOf("gzip", StringComparison.OrdinalIgnoreCase) >= 0 || encoding.IndexOf("sdch", StringComparison.OrdinalIgnoreCase) >= 0){
				return new GZipStream(bareStream, CompressionMode.Decompress);
			}
			if(encoding.IndexOf("deflate", StringComparison.OrdinalIgnoreCase) >= 0){
				return new DeflateStream(bareStream, CompressionMode.Decompress);
			}
			return bareStream;
		}
		
		/// <summary>
		/// Convenience method for building a URL.
		/// </summary>
		/// <param name="urlScheme">http or https (or leave null for http)</param>
		/// <param name="urlSubDomain">The subdomain prefixed directly to the domain value</param>
		/// <param name="urlDomain">The domain (required)</param>
		/// <param name="urlPath">The path on the server requested</param>
		/// <param name="trailingSlash">Whether the include a slash at the end of the URL</param>
		/// <returns>The full url of the web address requested</returns>
		public static string BuildUrl(string urlScheme, string urlSubDomain, string urlDomain, string urlPath, bool trailingSlash){
			if(string.IsNullOrEmpty(urlDomain)){
				throw new ArgumentNullException("urlDomain");
			}
			urlDomain = urlDomain.Trim('.');
			if(!urlDomain.Contains(".")){
				throw new ArgumentException("urlDomain");
			}
			if(string.IsNullOrEmpty(urlScheme)){
				urlScheme = Uri.UriSchemeHttp;
			}
			string url = urlScheme + Uri.SchemeDelimiter;
			if(!string.IsNullOrEmpty(urlSubDomain)){
				urlSubDomain = urlSubDomain.TrimEnd('.');
				if(urlSubDomain.Length > 0){
					url += (urlSubDomain + '.');
				}
			}
			url += urlDomain;
			if(!string.IsNullOrEmpty(urlPath)){
				urlPath = urlPath.TrimEnd('/');
				if(urlPath.Length > 0){
					url += ('/' + urlPath);
				}
			}
			if(trailingSlash){
				url += '/';
			}
			return url;
		}
		
		/// <summary>
		/// Normalizes a partial URL to a full URL based on a second, base, URL.
		/// </summary>
		/// <param name="newPath">Can be absolute, relative, or fully qualified URL</param>
		/// <param name="baseUrl">Assumed to be a full URL path usually representing this page</param>
		/// <returns>The full URL of the newPath</returns>
		public static string GetPageUrl(string newPath, string baseUrl){
			baseUrl = new Uri(HttpUtility.HtmlDecode(baseUrl)).AbsoluteUri;
			newPath = HttpUtility.HtmlDecode(newPath);
			string url;
			if(!Regex.IsMatch(newPath, "^http(s?)://")){
				string protocol = baseUrl.Substring(0, baseUrl.IndexOf(Uri.SchemeDelimiter, StringComparison.Ordinal));
				if(newPath.StartsWith("//")){
					url = protocol + ":" + newPath;
				}
				else{
					if(newPath.StartsWith("/")){
						int n = baseUrl.IndexOf("/", protocol.Length + Uri.SchemeDelimiter.Length, StringComparison.InvariantCultureIgnoreCase);
						string domain = baseUrl.Substring(0, n);
						url = domain + newPath;
					}
					else{
						if(newPath.StartsWith("?")){
							int n = baseUrl.IndexOf("?", StringComparison.Ordinal);
							string domain = (n == -1) ? baseUrl : baseUrl.Substring(0, n);
							url = domain + newPath;
						}
						else{
							string context = baseUrl.Substring(0, baseUrl.LastIndexOf('/') + 1);
							url = context + newPath;
						}
					}
				}
			}
			else{
				url = newPath;
			}
			return new Uri(url).AbsoluteUri;
		}
	}
}
