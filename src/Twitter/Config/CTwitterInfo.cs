/*
 * Holds the posting switch and the four OAuth 1.0a credentials that CTwitterBlogic signs its
 * requests with; valication accepts any keys while posting is off.
 */
namespace EVNODOR.Twitter.Config
{
    /// <summary>
    /// Twitter投稿の設定情報
    /// </summary>
    public class CTwitterInfo
    {
        // 投稿機能のON/OFF
        public bool Available { get; set; }

        // APIキー（コンシューマキー）
        public string ApiKey { get; set; } = "";

        // APIキーシークレット
        public string ApiKeySecret { get; set; } = "";

        // アクセストークン
        public string AccessToken { get; set; } = "";

        // アクセストークンシークレット
        public string AccessTokenSecret { get; set; } = "";

        /// <summary>
        /// 投稿機能がOFFの場合は常に正しい。ONの場合は4つのキーがすべて入力されていること
        /// </summary>
        public bool valication()
        {
            if (!Available)
            {
                return true;
            }
            // A key made only of whitespace counts as missing, so a new instance with Available
            // set to true fails, because every key starts out empty.
            if (string.IsNullOrWhiteSpace(ApiKey) ||
                string.IsNullOrWhiteSpace(ApiKeySecret) ||
                string.IsNullOrWhiteSpace(AccessToken) ||
                string.IsNullOrWhiteSpace(AccessTokenSecret))
            {
                return false;
            }
            return true;
        }
    }
}
