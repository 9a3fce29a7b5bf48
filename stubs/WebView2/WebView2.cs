// Stand-in for the Microsoft.Web.WebView2 browser control, whose runtime (Windows and Edge) can't run here.
// It has the real package's namespaces, names and signatures for the members the project calls, so the
// same code builds against the real package on Windows. Navigate loads the address with a real HTTP GET and
// reports it through the real API's events; a request that matches a resource filter goes first to
// WebResourceRequested, whose handler may answer it instead. It runs no script and renders no page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All, Document, Stylesheet, Image, Media, Font, Script, XmlHttpRequest, Fetch, Other = 16 }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream Content, int StatusCode, string ReasonPhrase, string Headers)
            => new CoreWebView2WebResourceResponse { Content = Content, StatusCode = StatusCode, ReasonPhrase = ReasonPhrase };
    }

    public class CoreWebView2WebResourceRequest
    {
        public string Uri { get; set; }
    }

    public class CoreWebView2WebResourceResponse
    {
        public Stream Content { get; set; }
        public int StatusCode { get; set; }
        public string ReasonPhrase { get; set; }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceRequest Request { get; internal set; }
        public CoreWebView2WebResourceContext ResourceContext { get; internal set; }
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2WebResourceResponseView
    {
        internal byte[] Body;
        public int StatusCode { get; internal set; }
        public Task<Stream> GetContentAsync() => Task.FromResult<Stream>(new MemoryStream(Body));
    }

    public class CoreWebView2WebResourceResponseReceivedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceRequest Request { get; internal set; }
        public CoreWebView2WebResourceResponseView Response { get; internal set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; }
        public int HttpStatusCode { get; internal set; }
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess => true;
    }

    public class CoreWebView2
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly List<(Regex Pattern, CoreWebView2WebResourceContext Context)> filters = new List<(Regex, CoreWebView2WebResourceContext)>();

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();
        public string Source { get; private set; } = "about:blank";

        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;
        public event EventHandler<CoreWebView2WebResourceResponseReceivedEventArgs> WebResourceResponseReceived;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>uri may hold * wildcards; the address of a request must match it whole.</summary>
        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext ResourceContext)
            => filters.Add((new Regex("^" + Regex.Escape(uri).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase), ResourceContext));

        public async void Navigate(string uri)
        {
            Source = uri;
            var request = new CoreWebView2WebResourceRequest { Uri = uri };
            CoreWebView2WebResourceResponse answer = null;
            if (filters.Any(f => (f.Context == CoreWebView2WebResourceContext.All || f.Context == CoreWebView2WebResourceContext.Document) && f.Pattern.IsMatch(uri)))
            {
                var args = new CoreWebView2WebResourceRequestedEventArgs { Request = request, ResourceContext = CoreWebView2WebResourceContext.Document };
                WebResourceRequested?.Invoke(this, args);
                answer = args.Response;
            }
            int status = answer?.StatusCode ?? 0;
            if (answer == null)
            {
                try
                {
                    using (var response = await Http.GetAsync(uri))
                    {
                        status = (int)response.StatusCode;
                        var view = new CoreWebView2WebResourceResponseView { StatusCode = status, Body = await response.Content.ReadAsByteArrayAsync() };
                        WebResourceResponseReceived?.Invoke(this, new CoreWebView2WebResourceResponseReceivedEventArgs { Request = request, Response = view });
                    }
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is UriFormatException || ex is InvalidOperationException)
                {
                    status = 0;
                }
            }
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs { IsSuccess = status >= 200 && status < 300, HttpStatusCode = status });
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>The browser control: it shows the address it last loaded.</summary>
    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;

        public async Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 != null)
                return;
            await Task.Yield();
            CoreWebView2 = new CoreWebView2();
            CoreWebView2.NavigationCompleted += (s, e) => Invalidate();
            CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, CoreWebView2?.Source, Font, ClientRectangle, ForeColor);
        }
    }
}
