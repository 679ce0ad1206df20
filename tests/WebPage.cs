using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace IbvManagement.Tests
{
    /// <summary>
    /// A page as the browser has it, and its postbacks: the page's hidden fields (view state, event
    /// validation), the clicked button, the ticked checkboxes and a file, in a multipart post.
    /// </summary>
    public sealed class WebPage
    {
        public static readonly HttpClient Client = new HttpClient();

        private WebPage(string url, HttpResponseMessage response)
        {
            Url = url;
            Response = response;
            Html = response.Content.ReadAsStringAsync().Result;
        }

        public string Url { get; }

        public HttpResponseMessage Response { get; }

        public string Html { get; }

        /// <summary>
        /// The file names in the page's list.
        /// </summary>
        public string[] Files
        {
            get { return Regex.Matches(Html, "<td class=\"file\"><span[^>]*>([^<]*)</span>").Cast<Match>().Select(match => WebUtility.HtmlDecode(match.Groups[1].Value)).ToArray(); }
        }

        /// <summary>
        /// The scripts that the last postback put on the page.
        /// </summary>
        public string Scripts
        {
            get { return string.Join("\n", Regex.Matches(Html, "<script>(.*?)</script>").Cast<Match>().Select(match => match.Groups[1].Value)); }
        }

        public static WebPage Get(string url)
        {
            return new WebPage(url, Client.GetAsync(url).Result);
        }

        /// <summary>
        /// The name of the input of a type ("submit" or "checkbox") in the list row of a file.
        /// </summary>
        public string Row(string fileName, string type)
        {
            string row = Regex.Match(Html, "<tr>.*>" + Regex.Escape(fileName) + "</span>.*</tr>").Value;
            return WebUtility.HtmlDecode(Regex.Match(row, "type=\"" + type + "\" name=\"([^\"]*)\"").Groups[1].Value);
        }

        public WebPage Post(string button, params string[] ticked)
        {
            return Post(button, null, null, ticked);
        }

        public WebPage Post(string button, string fileName, byte[] file, params string[] ticked)
        {
            MultipartFormDataContent form = new MultipartFormDataContent();
            foreach (Match field in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            {
                Add(form, field.Groups[1].Value, WebUtility.HtmlDecode(field.Groups[2].Value));
            }
            Add(form, button, WebUtility.HtmlDecode(Regex.Match(Html, "name=\"" + Regex.Escape(button) + "\" value=\"([^\"]*)\"").Groups[1].Value));
            foreach (string box in ticked)
            {
                Add(form, box, "on");
            }
            if (file != null)
            {
                form.Add(new ByteArrayContent(file), "UpLoadUserControl1$FileUpload1", fileName);
            }
            return new WebPage(Url, Client.PostAsync(Url, form).Result);
        }

        /// <summary>
        /// The bytes at a link of the page, as a browser fetches them.
        /// </summary>
        public byte[] Download(string link)
        {
            return Client.GetByteArrayAsync(new Uri(new Uri(Url), link)).Result;
        }

        private static void Add(MultipartFormDataContent form, string name, string value)
        {
            StringContent content = new StringContent(value);
            content.Headers.ContentType = null;
            form.Add(content, name);
        }
    }
}
