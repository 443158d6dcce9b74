/*
 * Posts a tweet to the Twitter API v2 endpoint /2/tweets with a JSON body. When an image is given,
 * it is first uploaded to the v1.1 media endpoint and the returned id is put into the tweet. Both
 * requests go through post, which signs them with an OAuth 1.0a header built from
 * CConfigInfo.Instance.TwitterInfo. tweet turns every failure into false plus a message, so its
 * callers never see the exceptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

using EVNODOR.Config;
using EVNODOR.Twitter.Config;
using EVNODOR.Util;

namespace EVNODOR.Twitter.Blogic
{
    /// <summary>
    /// Twitter APIへの投稿（OAuth 1.0a HMAC-SHA1 ユーザー認証）
    /// </summary>
    public class CTwitterBlogic
    {
        private JavaScriptSerializer serializer = new JavaScriptSerializer();

        public CTwitterBlogic()
        {
        }

        /// <summary>
        /// テキストのみ投稿する
        /// </summary>
        public bool tweet(string message, out string emsg)
        {
            return tweet(message, null, out emsg);
        }

        /// <summary>
        /// 画像付きで投稿する。画像がnullの場合はテキストのみ
        /// </summary>
        public bool tweet(string message, System.Drawing.Image image, out string emsg)
        {
            emsg = "";
            try
            {
                Dictionary<string, object> tweetData = new Dictionary<string, object>();
                tweetData["text"] = message;
                if (image != null)
                {
                    // The payload becomes {"text":..., "media":{"media_ids":[id]}}; the upload
                    // runs first, so if it fails, no tweet is posted.
                    tweetData["media"] = new Dictionary<string, object> { { "media_ids", new string[] { upload(image) } } };
                }
                post(CEvnodorDefine.TWITTER_API_URL + "/2/tweets", "application/json", Encoding.UTF8.GetBytes(serializer.Serialize(tweetData)));
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                // An HTTP error status makes GetResponse throw; emsg then holds the code and
                // reason on the first line, for example "403 Forbidden", and the server's body
                // below. A WebException without a response, such as a failed connection, falls
                // through to the next catch.
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    emsg = new StringBuilder().Append((int)response.StatusCode).Append(" ").Append(response.StatusDescription)
                        .Append(Environment.NewLine).Append(reader.ReadToEnd()).ToString();
                }
                return false;
            }
            catch (Exception ex)
            {
                // Also catches a missing media_id_string key and a failed image save.
                emsg = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 画像をアップロードしてmedia_id_stringを返す
        /// </summary>
        private string upload(System.Drawing.Image image)
        {
            // A random GUID gives a boundary that the PNG bytes are not expected to contain.
            string boundary = "----evnodor" + Guid.NewGuid().ToString("N");
            using (MemoryStream body = new MemoryStream())
            {
                byte[] head = Encoding.ASCII.GetBytes("--" + boundary + "\r\n"
                    + "Content-Disposition: form-data; name=\"media\"; filename=\"media.png\"\r\n"
                    + "Content-Type: image/png\r\n\r\n");
                body.Write(head, 0, head.Length);
                // The image is always re-encoded as PNG, whatever its format, to match the
                // Content-Type written in the part header.
                image.Save(body, ImageFormat.Png);
                byte[] tail = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
                body.Write(tail, 0, tail.Length);

                // The multipart body is not signed: only the oauth_* values enter the signature,
                // because OAuth 1.0a includes a body only when it is form-urlencoded.
                string response = post(CEvnodorDefine.TWITTER_UPLOAD_URL + "/1.1/media/upload.json", "multipart/form-data; boundary=" + boundary, body.ToArray());
                return (string)serializer.Deserialize<Dictionary<string, object>>(response)["media_id_string"];
            }
        }

        /// <summary>
        /// 署名付きでPOSTし、応答の本文を返す
        /// </summary>
        private string post(string url, string contentType, byte[] body)
        {
            HttpWebRequest request = WebRequest.CreateHttp(url);
            request.Method = "POST";
            request.ContentType = contentType;
            // The same url is both signed and requested, so the base string matches the request;
            // these urls carry no query string, whose parameters would otherwise have to be signed
            // as well.
            request.Headers[HttpRequestHeader.Authorization] = createAuthorizationHeader("POST", url, CConfigInfo.Instance.TwitterInfo);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                // Only a success status reaches this point; an error status throws WebException
                // from GetResponse.
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// OAuth 1.0a の Authorization ヘッダを作成する
        /// </summary>
        private string createAuthorizationHeader(string method, string url, CTwitterInfo info)
        {
            Dictionary<string, string> oauth = new Dictionary<string, string>();
            oauth["oauth_consumer_key"] = info.ApiKey;
            oauth["oauth_nonce"] = Guid.NewGuid().ToString("N");
            oauth["oauth_signature_method"] = "HMAC-SHA1";
            oauth["oauth_timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            oauth["oauth_token"] = info.AccessToken;
            oauth["oauth_version"] = "1.0";
            // The signature is computed over the six values above before it is added, and the
            // header then lists all seven.
            oauth["oauth_signature"] = createSignature(method, url, oauth, info.ApiKeySecret, info.AccessTokenSecret);
            // Keys and values go through escape, so a '+', '/' or '=' in the Base64 signature is
            // sent as %2B, %2F or %3D.
            return "OAuth " + string.Join(", ", oauth.Select(p => escape(p.Key) + "=\"" + escape(p.Value) + "\""));
        }

        /// <summary>
        /// 署名ベース文字列をHMAC-SHA1で署名する。parametersはoauth_*とクエリ・フォームの値
        /// </summary>
        public static string createSignature(string method, string url, IDictionary<string, string> parameters, string consumerSecret, string tokenSecret)
        {
            // Keys and values are encoded before sorting, and the sort is by encoded key, then
            // value, in ordinal order. Example: {b:"2", a:"1 x"} gives "a=1%20x&b=2".
            string paramString = string.Join("&", parameters
                .Select(p => new KeyValuePair<string, string>(escape(p.Key), escape(p.Value)))
                .OrderBy(p => p.Key, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
                .Select(p => p.Key + "=" + p.Value));
            // The parameter string is encoded a second time, so the example above becomes
            // "a%3D1%2520x%26b%3D2".
            string baseString = method.ToUpperInvariant() + "&" + escape(url) + "&" + escape(paramString);
            // An empty token secret still keeps the '&', giving the escaped consumer secret
            // followed by "&".
            string key = escape(consumerSecret) + "&" + escape(tokenSecret);
            // ASCII loses nothing here because every part but the method has passed through
            // escape; the 20-byte HMAC-SHA1 result becomes 28 Base64 characters.
            using (HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            }
        }

        /// <summary>
        /// RFC 3986 のパーセントエンコード
        /// </summary>
        private static string escape(string s)
        {
            StringBuilder sb = new StringBuilder();
            // null becomes empty. Text is encoded as UTF-8 and each byte is handled alone, so "é"
            // gives %C3%A9 and a space gives %20, never '+'. Bytes of 0x80 and above fall outside
            // the tested ranges and are always encoded.
            foreach (byte b in Encoding.UTF8.GetBytes(s ?? ""))
            {
                char c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
                {
                    sb.Append(c);
                }
                else
                {
                    // Uses uppercase hex digits, as the OAuth signature base string requires.
                    sb.Append('%').Append(b.ToString("X2"));
                }
            }
            return sb.ToString();
        }
    }
}
