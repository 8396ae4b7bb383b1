using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;

// Requests to the site that test.sh serves, as a browser makes them.
public static class Site {
	private static readonly HttpClient Client = new HttpClient();
	private static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL");

	public static string Get(string path) {
		return Client.GetAsync(Url + path).Result.Content.ReadAsStringAsync().Result;
	}

	// Posts the page's form back: its inputs as the page shows them, then the given fields ("name=value&...")
	// and the file, if any, as "File".
	public static string Post(string path, string fields, string file = null) {
		var values = new Dictionary<string, string>();
		foreach (Match input in Regex.Matches(Get(path), "<input ([^>]*)>")) {
			string tag = input.Groups[1].Value;
			string type = Regex.Match(tag, "type=\"(\\w+)").Groups[1].Value;
			if (type == "submit" || type == "checkbox" && !tag.Contains("checked")) continue;
			values[Regex.Match(tag, "name=\"([^\"]*)").Groups[1].Value] = Regex.Match(tag, "value=\"([^\"]*)").Groups[1].Value;
		}
		foreach (string field in fields.Split('&')) values[field.Split('=')[0]] = field.Split('=')[1];
		var form = new MultipartFormDataContent();
		foreach (var value in values) form.Add(new StringContent(value.Value), value.Key);
		if (file != null) form.Add(new StringContent(file), "File", "data.csv");
		return Client.PostAsync(Url + path, form).Result.Content.ReadAsStringAsync().Result;
	}
}
