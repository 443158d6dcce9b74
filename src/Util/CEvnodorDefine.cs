/*
 * Holds the application-wide names, the timestamp format for file names, paths next to the running
 * assembly, and the web and API addresses.
 */
using System;
using System.IO;
using System.Reflection;

namespace EVNODOR.Util
{
    /// <summary>
    /// アプリケーション全体の定数
    /// </summary>
    public class CEvnodorDefine
    {
        /// <summary>
        /// Being const, these strings are copied into calling code at compile time, so a change
        /// here needs those callers rebuilt.
        /// </summary>
        public const string PRODUCT = "EVNODOR";
        public const string PRODUCT_TWITTER = PRODUCT + " (Twitter ON)";
        public const string VERSION = "1.0.0";
        public const string COMPANY = "EVNODOR Project";
        public const string COPYRIGHT = "Copyright (C) " + COMPANY;
        public const string DESCRIPTION = "Screen capture tool";
        public const string TWEET_MESSAGE_TEST = "Test Message from " + PRODUCT;

        // ファイル名の日時書式（秒単位）
        public const string FILE_FORMAT = "yyyyMMddHHmmss";

        /// <summary>
        /// These static readonly paths are resolved once, on first use of the class, from the
        /// location of the running assembly.
        /// </summary>
        public static readonly string ASSEMBLY_NAME = Assembly.GetExecutingAssembly().GetName().Name;
        public static readonly string ASSEMBLY_FILE_PATH = Assembly.GetExecutingAssembly().Location;
        public static readonly string ASSEMBLY_FOLDER_PATH = Path.GetDirectoryName(ASSEMBLY_FILE_PATH);
        public static readonly string CONFIG_PATH = Path.Combine(ASSEMBLY_FOLDER_PATH, "EVNODOR.config.xml");

        // 各種URL（実アドレス未定のため仮のアドレス）
        private const string BASE_URL = "https://www.example.com/evnodor/";
        public const string WEBSITE_URL = BASE_URL;
        public const string TWITTER_URL = BASE_URL + "twitter";
        public const string SUPPORT_JPN_URL = BASE_URL + "support/jpn";
        public const string SUPPORT_ENG_URL = BASE_URL + "support/eng";
        public const string HISTORY_JPN_URL = BASE_URL + "history/jpn";
        public const string HISTORY_ENG_URL = BASE_URL + "history/eng";
        public const string NOTICE_JPN_URL = BASE_URL + "notice/jpn";
        public const string NOTICE_ENG_URL = BASE_URL + "notice/eng";
        public const string TWITTER_HOW_TO_GET_KEY_URL = BASE_URL + "twitter/key";

        // Twitter API（環境変数 EVNODOR_TWITTER_URL で両方を置き換える）
        public static readonly string TWITTER_API_URL = Environment.GetEnvironmentVariable("EVNODOR_TWITTER_URL") ?? "https://api.twitter.com";
        /// <summary>
        /// Both addresses read the same variable once, when the class is initialized. With a base
        /// such as a local test server set, tweets go to base + "/2/tweets" and uploads to base +
        /// "/1.1/media/upload.json". Changing the variable later has no effect.
        /// </summary>
        public static readonly string TWITTER_UPLOAD_URL = Environment.GetEnvironmentVariable("EVNODOR_TWITTER_URL") ?? "https://upload.twitter.com";
    }
}
