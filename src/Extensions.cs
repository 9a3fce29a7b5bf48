using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>
        /// The text between the first start and the end that follows it; "" when either is missing.
        /// </summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
                return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        /// <summary>
        /// RSA with a key pair that this machine keeps in the key container named by key
        /// (the program's own container when key is empty); the text comes back as Base64.
        /// </summary>
        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = GetRsa(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = GetRsa(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        private static RSACryptoServiceProvider GetRsa(string key)
            => new RSACryptoServiceProvider(2048, new CspParameters { KeyContainerName = string.IsNullOrEmpty(key) ? "Obsalin" : key });

        /// <summary>
        /// Blocks the requests whose address fits one of the patterns (* stands for any text).
        /// </summary>
        public static void InitFilterUrl(this WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
        {
            foreach (var url in urls.Select(u => u.Trim()).Where(u => u != ""))
                browser.CoreWebView2.AddWebResourceRequestedFilter(url, context);
            browser.CoreWebView2.WebResourceRequested += (s, e) =>
                e.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }
    }
}
