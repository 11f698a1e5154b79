// Stand-in for the Unity engine (UnityEngine): WWW, a real HTTP GET or POST that a coroutine can wait on.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false });
		readonly CancellationTokenSource cancel = new CancellationTokenSource();
		volatile bool done;

		public string url { get; private set; }
		public string error { get; private set; }
		public string text { get; private set; }

		public bool isDone { get { return done; } }

		public WWW(string url) : this(url, null, null) { }

		/// <summary>A POST of postData with the given headers; a GET when postData is null.</summary>
		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
			if (postData != null) request.Content = new ByteArrayContent(postData);
			if (headers != null)
			{
				foreach (KeyValuePair<string, string> h in headers)
				{
					if (request.Content != null && h.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase)) request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
					else request.Headers.TryAddWithoutValidation(h.Key, h.Value);
				}
			}
			Task.Run(() => Send(request));
		}

		async Task Send(HttpRequestMessage request)
		{
			try
			{
				using (HttpResponseMessage response = await client.SendAsync(request, cancel.Token))
				{
					text = Encoding.UTF8.GetString(await response.Content.ReadAsByteArrayAsync(cancel.Token));
					if ((int)response.StatusCode >= 400) error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				error = e is OperationCanceledException ? "aborted" : "Cannot connect to destination host";
				text = string.Empty;
			}
			done = true;
		}

		public void Dispose() { cancel.Cancel(); }
	}
}
