/*
 * Each call stores the returned page in Html and its final address in Url, so Post can resend that
 * page's hidden fields to the same address and tests can check both.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// A browser on the started site: cookies, redirects, and post-backs with the page's hidden fields.
public class Site
{
    static readonly Uri root = new Uri("http://127.0.0.1:8080/");
    readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = root };
    public Uri Url = root;
    public string Html = "";

    public async Task<string> Get(string path)
    {
        // Retries once a second, up to 120 times, while the connection fails or the server answers
        // 502, which gives the site time to start; on the last try a 502 reaches Read and fails
        // the test.
        for (int tries = 0; ; tries++)
        {
            try
            {
                var response = await client.GetAsync(path);
                if (response.StatusCode != HttpStatusCode.BadGateway || tries == 120)
                {
                    return await Read(response);
                }
            }
            catch (HttpRequestException) when (tries < 120)
            {
            }
            await Task.Delay(1000);
        }
    }

    public async Task<string> Post(params (string name, string value)[] values)
    {
        var form = new Dictionary<string, string>();
        // Collects hidden inputs such as the view state, which works only when the attributes come
        // in the order type, name, id, value; the caller's values then replace them.
        foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
        {
            form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
        }
        foreach (var (name, value) in values)
        {
            form[name] = value;
        }
        return await Read(await client.PostAsync(Url, new FormUrlEncodedContent(form)));
    }

    async Task<string> Read(HttpResponseMessage response)
    {
        Html = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, Html);
        // Taken from the request after redirects, so Url is the page finally shown.
        Url = response.RequestMessage!.RequestUri!;
        return Html;
    }
}
