using System;
using System.Net.Http;
using System.Text.RegularExpressions;

/// <summary>
/// Requests to the site that test.sh serves, as a browser makes them.
/// </summary>
public static class Site
{
    private static readonly HttpClient Client = new HttpClient();
    private static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL");

    public static string Get(string path)
    {
        return Client.GetAsync(Url + path).Result.Content.ReadAsStringAsync().Result;
    }

    /// <summary>
    /// Posts the form back with the page's hidden fields.
    /// </summary>
    public static string Post(string path, MultipartFormDataContent form)
    {
        foreach (Match m in Regex.Matches(Get(path), "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            form.Add(new StringContent(m.Groups[2].Value), m.Groups[1].Value);
        return Client.PostAsync(Url + path, form).Result.Content.ReadAsStringAsync().Result;
    }
}
