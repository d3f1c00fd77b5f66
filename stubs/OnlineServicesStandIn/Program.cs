// Stand-in for the online services that WallpapersSettings calls and that this machine cannot
// reach: Google's OAuth 2.0 endpoints, the Picasa Web Albums data API and the licensing SOAP
// service. It serves on 127.0.0.1 (--port N); its albums are the subfolders of --albums DIR and
// their photos the image files in them; the tokens it issues are kept in DIR/.tokens, so that they
// outlive a restart. The licensing service refuses every call.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Web;

internal static class Program
{
    private const string InvalidTokenBody = "Token invalid - Invalid token: Token not found";
    private const string Namespaces =
        "xmlns=\"http://www.w3.org/2005/Atom\" xmlns:gphoto=\"http://schemas.google.com/photos/2007\" xmlns:media=\"http://search.yahoo.com/mrss/\"";

    private static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".bmp", ".jpe", ".jfif", ".gif", ".png", ".tif", ".tiff" };

    private static readonly HashSet<string> Codes = new HashSet<string>();
    private static readonly HashSet<string> AccessTokens = new HashSet<string>();
    private static readonly HashSet<string> RefreshTokens = new HashSet<string>();

    private static string _albumsFolder;

    private static void Main(string[] args)
    {
        int port = int.Parse(args[Array.IndexOf(args, "--port") + 1]);
        _albumsFolder = Path.GetFullPath(args[Array.IndexOf(args, "--albums") + 1]);

        if (File.Exists(TokensFile))
            foreach (string token in File.ReadAllLines(TokensFile))
                (token.StartsWith("refresh-") ? RefreshTokens : AccessTokens).Add(token);

        var listener = new HttpListener();
        listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        listener.Start();
        Console.WriteLine("online services stand-in: http://127.0.0.1:{0}/, albums in {1}", port, _albumsFolder);

        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                Handle(context.Request, context.Response);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }
    }

    private static void Handle(HttpListenerRequest request, HttpListenerResponse response)
    {
        string path = request.Url.AbsolutePath;
        string baseUrl = request.Url.GetLeftPart(UriPartial.Authority);
        Console.WriteLine("{0} {1}", request.HttpMethod, request.Url.PathAndQuery);

        if (path == "/")
            Answer(response, 200, "text/plain", "stand-in online");
        else if (path == "/o/oauth2/auth")
            AnswerAuthorizationPage(response);
        else if (path == "/o/oauth2/token" && request.HttpMethod == "POST")
            AnswerToken(request, response);
        else if (path == "/LicensingService.asmx")
            AnswerLicensingFault(response);
        else if (path.StartsWith("/media/"))
            AnswerMedia(response, path.Substring("/media/".Length).Split('/'));
        else if (path.StartsWith("/data/") && !IsAuthorized(request))
            Answer(response, 401, "text/plain", InvalidTokenBody);
        else if (path == "/data/feed/api/user/default")
            Answer(response, 200, "application/atom+xml", AlbumsFeed(baseUrl));
        else if (path.StartsWith("/data/feed/api/user/default/albumid/"))
            AnswerPhotosFeed(request, response, baseUrl, Uri.UnescapeDataString(path.Substring("/data/feed/api/user/default/albumid/".Length)));
        else if (path.StartsWith("/data/media/api/user/") && request.HttpMethod == "DELETE")
            AnswerDelete(response, path.Substring("/data/media/api/user/".Length).Split('/'));
        else
            Answer(response, 404, "text/plain", "not found");
    }

    /// <summary>
    /// Every visit issues a fresh code and shows it in the page title at once, with no sign-in or
    /// consent step and no check of client_id or redirect_uri as Google's endpoint makes.
    /// </summary>
    private static void AnswerAuthorizationPage(HttpListenerResponse response)
    {
        string code = NewToken("code");
        Codes.Add(code);
        Answer(response, 200, "text/html", string.Format(
            "<html><head><title>Success code={0}</title></head><body>Success code={0}</body></html>", code));
    }

    private static void AnswerToken(HttpListenerRequest request, HttpListenerResponse response)
    {
        NameValueCollection form;
        using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            form = HttpUtility.ParseQueryString(reader.ReadToEnd());

        string accessToken = NewToken("access");
        // The form's client_id, client_secret and redirect_uri are ignored here, though Google's
        // token endpoint requires the client credentials. A code works only once because Remove
        // consumes it, while a refresh token can be reused any number of times and is never
        // revoked.
        if (form["grant_type"] == "authorization_code" && form["code"] != null && Codes.Remove(form["code"]))
        {
            string refreshToken = NewToken("refresh");
            Issue(AccessTokens, accessToken);
            Issue(RefreshTokens, refreshToken);
            Answer(response, 200, "application/json", string.Format(
                "{{\n  \"access_token\" : \"{0}\",\n  \"token_type\" : \"Bearer\",\n  \"expires_in\" : 3600,\n  \"refresh_token\" : \"{1}\"\n}}",
                accessToken, refreshToken));
        }
        else if (form["grant_type"] == "refresh_token" && form["refresh_token"] != null && RefreshTokens.Contains(form["refresh_token"]))
        {
            Issue(AccessTokens, accessToken);
            Answer(response, 200, "application/json", string.Format(
                "{{\n  \"access_token\" : \"{0}\",\n  \"token_type\" : \"Bearer\",\n  \"expires_in\" : 3600\n}}", accessToken));
        }
        else
        {
            Answer(response, 400, "application/json", "{\n  \"error\" : \"invalid_grant\"\n}");
        }
    }

    private static string TokensFile
    {
        get { return Path.Combine(_albumsFolder, ".tokens"); }
    }

    private static void Issue(HashSet<string> tokens, string token)
    {
        tokens.Add(token);
        File.AppendAllText(TokensFile, token + "\n");
    }

    /// <summary>
    /// Access tokens never expire here despite the stated expires_in of 3600, so a token stays
    /// accepted for as long as the tokens file keeps it.
    /// </summary>
    private static bool IsAuthorized(HttpListenerRequest request)
    {
        string authorization = request.Headers["Authorization"] ?? "";
        return authorization.StartsWith("Bearer ") && AccessTokens.Contains(authorization.Substring("Bearer ".Length));
    }

    private static string AlbumsFeed(string baseUrl)
    {
        var feed = new StringBuilder();
        feed.AppendFormat("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<feed {0}>\n", Namespaces);
        foreach (string album in Directory.GetDirectories(_albumsFolder).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal))
        {
            string albumUrl = string.Format("{0}/data/feed/api/user/default/albumid/{1}", baseUrl, Uri.EscapeDataString(album));
            feed.AppendFormat(
                "  <entry>\n    <id>{0}</id>\n    <title>{1}</title>\n    <link rel=\"http://schemas.google.com/g/2005#feed\" type=\"application/atom+xml\" href=\"{0}\"/>\n    <gphoto:numphotos>{2}</gphoto:numphotos>\n  </entry>\n",
                SecurityElement.Escape(albumUrl), SecurityElement.Escape(album), Photos(album).Count);
        }
        return feed.Append("</feed>\n").ToString();
    }

    private static void AnswerPhotosFeed(HttpListenerRequest request, HttpListenerResponse response, string baseUrl, string album)
    {
        if (!Directory.Exists(Path.Combine(_albumsFolder, album)))
        {
            Answer(response, 404, "text/plain", "no such album");
            return;
        }
        if (request.QueryString["alt"] != "atom")
        {
            Answer(response, 400, "text/plain", "only alt=atom is served");
            return;
        }

        int startIndex = request.QueryString["start-index"] != null ? int.Parse(request.QueryString["start-index"]) : 1;
        int maxResults = request.QueryString["max-results"] != null ? int.Parse(request.QueryString["max-results"]) : int.MaxValue;

        var feed = new StringBuilder();
        feed.AppendFormat("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<feed {0}>\n  <gphoto:id>{1}</gphoto:id>\n", Namespaces, SecurityElement.Escape(album));
        foreach (string photo in Photos(album).Skip(startIndex - 1).Take(maxResults))
        {
            feed.AppendFormat(
                "  <entry>\n    <gphoto:id>{0}</gphoto:id>\n    <media:group>\n      <media:title>{0}</media:title>\n      <media:content url=\"{1}\"/>\n    </media:group>\n  </entry>\n",
                SecurityElement.Escape(photo),
                SecurityElement.Escape(string.Format("{0}/media/{1}/{2}", baseUrl, Uri.EscapeDataString(album), Uri.EscapeDataString(photo))));
        }
        Answer(response, 200, "application/atom+xml", feed.Append("</feed>\n").ToString());
    }

    private static void AnswerMedia(HttpListenerResponse response, string[] parts)
    {
        string file = parts.Length == 2 ? PhotoPath(Uri.UnescapeDataString(parts[0]), Uri.UnescapeDataString(parts[1])) : null;
        if (file == null)
        {
            Answer(response, 404, "text/plain", "no such photo");
            return;
        }

        byte[] bytes = File.ReadAllBytes(file);
        response.StatusCode = 200;
        response.ContentType = "application/octet-stream";
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes, 0, bytes.Length);
    }

    private static void AnswerDelete(HttpListenerResponse response, string[] parts)
    {
        // {album}/albumid/{photo}
        string file = parts.Length == 3 && parts[1] == "albumid" ? PhotoPath(Uri.UnescapeDataString(parts[0]), Uri.UnescapeDataString(parts[2])) : null;
        if (file == null)
        {
            Answer(response, 404, "text/plain", "no such photo");
            return;
        }

        File.Delete(file);
        Answer(response, 200, "text/plain", "deleted");
    }

    private static void AnswerLicensingFault(HttpListenerResponse response)
    {
        Answer(response, 500, "text/xml; charset=utf-8",
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">\n" +
            "  <soap:Body>\n    <soap:Fault>\n      <faultcode>soap:Server</faultcode>\n" +
            "      <faultstring>The licensing service stand-in refuses every request.</faultstring>\n" +
            "    </soap:Fault>\n  </soap:Body>\n</soap:Envelope>\n");
    }

    private static List<string> Photos(string album)
    {
        return Directory.GetFiles(Path.Combine(_albumsFolder, album))
            .Where(file => ImageExtensions.Contains(Path.GetExtension(file).ToLowerInvariant()))
            .Select(Path.GetFileName)
            .OrderBy(name => name, StringComparer.Ordinal)
            .ToList();
    }

    private static string PhotoPath(string album, string photo)
    {
        if (!Directory.Exists(Path.Combine(_albumsFolder, album)) || !Photos(album).Contains(photo))
            return null;

        return Path.Combine(_albumsFolder, album, photo);
    }

    private static string NewToken(string kind)
    {
        return kind + "-" + Guid.NewGuid().ToString("N");
    }

    private static void Answer(HttpListenerResponse response, int statusCode, string contentType, string body)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(body);
        response.StatusCode = statusCode;
        response.ContentType = contentType;
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes, 0, bytes.Length);
    }
}
