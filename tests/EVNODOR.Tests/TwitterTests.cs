/*
 * Exercises Twitter posting against a Python stub server, which startStub launches on the port
 * taken from TWITTER_API_URL with the four credentials it should accept. The stub writes each
 * tweet it accepts as one JSON line, and each upload as a media file, into the test's own folder.
 * tweets() reads that folder back after the UI work is done. The tests cover the access test
 * button, posting a capture from the tweet dialog, a blank key and the signature computation on
 * fixed inputs. Dispose stops the stub, if one was started, and then deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using EVNODOR.Config;
using EVNODOR.Twitter.Blogic;
using EVNODOR.Twitter.Forms;
using EVNODOR.Util;
using Xunit;

namespace EVNODOR.Tests
{
    public class TwitterTests : IDisposable
    {
        /// <summary>
        /// The stub is started with these exact values; the tests show that a wrong token secret
        /// makes the stub answer 401.
        /// </summary>
        private const string ApiKey = "evnodor-api-key";
        private const string ApiKeySecret = "evnodor-api-key-secret";
        private const string AccessToken = "evnodor-access-token";
        private const string AccessTokenSecret = "evnodor-access-token-secret";

        /// <summary>
        /// Passed to the stub as --dir, where it writes tweets.jsonl and media_&lt;id&gt;.png.
        /// </summary>
        private readonly string folder = Ui.TempFolder();
        /// <summary>
        /// Stays null in tests that never call startStub, hence the check in Dispose.
        /// </summary>
        private Process stub;

        public TwitterTests()
        {
            Ui.FreshSettings();
        }

        /// <summary>Posting ON with the stand-in's keys, the token secret as given.</summary>
        internal static void SetKeys(string accessTokenSecret)
        {
            // Writes straight to the in-memory settings, after the constructor's FreshSettings and
            // before the form is built.
            CConfigInfo.Instance.TwitterInfo.Available = true;
            CConfigInfo.Instance.TwitterInfo.ApiKey = ApiKey;
            CConfigInfo.Instance.TwitterInfo.ApiKeySecret = ApiKeySecret;
            CConfigInfo.Instance.TwitterInfo.AccessToken = AccessToken;
            CConfigInfo.Instance.TwitterInfo.AccessTokenSecret = accessTokenSecret;
        }

        /// <summary>Starts stubs/twitter on the port EVNODOR is pointed at (EVNODOR_TWITTER_URL).</summary>
        private void startStub()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder contains "stubs". TrimEnd drops the
            // trailing slash so that GetDirectoryName yields the parent; for example, "a/b/bin/"
            // becomes "a/b/bin" and then "a/b".
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            ProcessStartInfo info = new ProcessStartInfo("python3", string.Join(" ",
                Path.Combine(root, "stubs", "twitter", "twitter_stub.py"), "--port", new Uri(CEvnodorDefine.TWITTER_API_URL).Port,
                "--dir", folder, "--consumer-key", ApiKey, "--consumer-secret", ApiKeySecret, "--token", AccessToken, "--token-secret", AccessTokenSecret))
            { UseShellExecute = false, RedirectStandardOutput = true };
            stub = Process.Start(info);
            // Blocks until the stub prints its first line, so no request is sent before it
            // listens.
            Assert.StartsWith("listening on", stub.StandardOutput.ReadLine());
        }

        private List<Dictionary<string, object>> tweets()
        {
            string path = Path.Combine(folder, "tweets.jsonl");
            // A missing file means no tweet was accepted, giving an empty list.
            // JavaScriptSerializer turns JSON arrays into ArrayList, hence the cast further down.
            return !File.Exists(path) ? new List<Dictionary<string, object>>()
                : File.ReadAllLines(path).Select(l => new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(l)).ToList();
        }

        public void Dispose()
        {
            if (stub != null)
            {
                // The stub is ended before the folder it writes to is deleted.
                stub.Kill();
                stub.WaitForExit();
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TestButton_ShowsSuccess_OrFualtWithTheServersError()
        {
            startStub();
            Ui.WithForm((form, dialogs) =>
            {
                // The credentials are typed into the form's text boxes; the fresh settings hold
                // none of them.
                Ui.Field<RadioButton>(form, "radioButtonTwitterOn").Checked = true;
                Ui.Field<TextBox>(form, "textBoxTwitterApiKey").Text = ApiKey;
                Ui.Field<TextBox>(form, "textBoxTwitterApiSecret").Text = ApiKeySecret;
                Ui.Field<TextBox>(form, "textBoxTwitterToken").Text = AccessToken;
                Ui.Field<TextBox>(form, "textBoxTwitterTokenSecret").Text = AccessTokenSecret;
                Assert.Equal(CEvnodorDefine.PRODUCT_TWITTER, form.Text);

                Ui.Click(form, "btnTwitterAccessTest");
                Assert.Equal("Success", Ui.Field<Label>(form, "cLabelTwitterAccessTestResult").Text);

                // Changing only the token secret makes the request's signature differ from what
                // the stub computes. The detail text then starts with the status code and contains
                // the server's message.
                Ui.Field<TextBox>(form, "textBoxTwitterTokenSecret").Text = "wrong";
                Ui.Click(form, "btnTwitterAccessTest");
                Assert.Equal("Fualt", Ui.Field<Label>(form, "cLabelTwitterAccessTestResult").Text);
                string detail = Ui.Field<TextBox>(form, "textBoxTwitterAccessTestResultDetail").Text;
                Assert.StartsWith("401", detail);
                Assert.Contains("OAuth signature does not match", detail);
            });
            // Only the successful access test posts. Its text is TWEET_MESSAGE_TEST, " v", VERSION
            // and " at ", followed by a part that is not checked.
            Assert.StartsWith(CEvnodorDefine.TWEET_MESSAGE_TEST + " v" + CEvnodorDefine.VERSION + " at ", (string)Assert.Single(tweets())["text"]);
        }

        [Fact]
        public void AfterCapture_TweetDialogPostsTheCapture_AndStaysOpenOnAnError()
        {
            startStub();
            // The settings start with a wrong secret, so the first post from the dialog fails.
            SetKeys("wrong");
            List<string> errors = null;
            Ui.WithForm((form, dialogs) =>
            {
                // Runs when the capture opens the tweet dialog. The failing post's message box is
                // read by the watcher's other timer while this handler is still running.
                dialogs.On<CTweetForm>(dialog =>
                {
                    Ui.Field<TextBox>(dialog, "textBoxMessage").Text = "captured by EVNODOR";
                    Ui.Click(dialog, "btnTweet");
                    // Copied after the first click, so it holds only the failed post's message.
                    errors = dialogs.Messages.ToList();
                    Assert.True(dialog.Visible);
                    // Restoring the right secret in the settings, not in the dialog, is enough for
                    // the second post to succeed.
                    CConfigInfo.Instance.TwitterInfo.AccessTokenSecret = AccessTokenSecret;
                    Ui.Click(dialog, "btnTweet");
                });
                Ui.Click(form, "cFullScreenButton");
            });
            // Exactly one error message, from the first post; the second post shows none.
            Assert.StartsWith("Tweet Error: 401", Assert.Single(errors));
            Dictionary<string, object> tweet = Assert.Single(tweets());
            Assert.Equal("captured by EVNODOR", tweet["text"]);
            // The single media id in the stored tweet names the PNG file the stub saved for the
            // upload.
            string media = Path.Combine(folder, "media_" + Assert.Single((System.Collections.ArrayList)tweet["media_ids"]) + ".png");
            using (Bitmap bmp = new Bitmap(media))
            {
                // The uploaded image has the primary screen's size, so it holds the full-screen
                // capture.
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, bmp.Size);
            }
        }

        [Fact]
        public void BlankKey_ShowsTheErrorAndPostsNothing()
        {
            // A secret of one space counts as incomplete Twitter settings. No stub is started, and
            // the dialog handler must never run.
            SetKeys(" ");
            bool opened = false;
            Ui.WithForm((form, dialogs) =>
            {
                dialogs.On<CTweetForm>(dialog => { opened = true; dialog.Close(); });
                Ui.Click(form, "cFullScreenButton");
                // The error box is the only message, and it appears straight from the capture
                // button.
                Assert.Equal("Twitter Infomation Error: Twitter情報が不十分です。Tweet機能を終了します。", Assert.Single(dialogs.Messages));
            });
            Assert.False(opened);
        }

        /// <summary>Twitter's documented example of signing a request, with its keys, nonce and timestamp.</summary>
        [Fact]
        public void Signature_OfTheDocumentedExample()
        {
            // With the nonce and timestamp fixed, HMAC-SHA1 gives one fixed result. The expected
            // Base64 value depends on every parameter, the method, the URL and the two trailing
            // secrets, so changing any of them changes it.
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { "status", "Hello Ladies + Gentlemen, a signed OAuth request!" },
                { "include_entities", "true" },
                { "oauth_consumer_key", "xvz1evFS4wEEPTGEFPHBog" },
                { "oauth_nonce", "kYjzVBB8Y0ZFabxSWbWovY3uYSQ2pTgmZeNu2VS4cg" },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", "1318622958" },
                { "oauth_token", "379629081-TrCcUDmFiGpMDrEGElAFRpVFFO2IwXVlP3tqZFKd" },
                { "oauth_version", "1.0" },
            };
            Assert.Equal("hCtSmYh+iHYCEqBWrE7C7hYmtUk=", CTwitterBlogic.createSignature("POST", "https://api.twitter.com/1.1/statuses/update.json",
                parameters, "kAcSOqF21Fu85e7zjz7ZN2U4ZRhfV3WpwPAoE3Z7kBw", "LswwdoUaIvS8ltyTt5jkRh4J50vUPVVHtR2YPi5kE"));
        }
    }
}
