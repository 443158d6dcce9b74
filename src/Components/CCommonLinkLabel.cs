/*
 * Base LinkLabel with blue, centred text on a transparent background. Its URL property stores one
 * link, and clicking that link passes the link's data to Process.Start.
 */
using System.Diagnostics;
using System.Drawing;

namespace EVNODOR.Components
{
  /// <summary>
  /// LinkLabelのコンポーネントの親クラス
  /// </summary>
  public class CCommonLinkLabel :  System.Windows.Forms.LinkLabel
  {
    #region コンストラクタ
    public CCommonLinkLabel()
    {
      initComponent();
    }
    #endregion // コンストラクタ

    #region プロパティ
    public string URL
    {
      get
      {
        if( ! Links.LinksAdded)
        {
          return null;
        }
        return Links[0].LinkData.ToString();
      }
      set
      {
        // A null or blank value leaves no links, so the getter then returns null. Otherwise the
        // single link starts at the beginning of Text and spans value.Length characters, counted
        // on the URL string rather than on Text.
        Links.Clear();
        if( value != null &&
          value.Trim().Length > 0)
        {
          Links.Add(0, value.Length, value);
        }
      }
    }

    #endregion // プロパティ

    #region メソッド
    public void initComponent()
    {
      BackColor = Color.Transparent;
      ForeColor = Color.Blue;
      TextAlign = ContentAlignment.MiddleCenter;
      AutoSize = false;
    }
    protected override void OnLinkClicked(System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      base.OnLinkClicked(e);
      Process.Start(e.Link.LinkData as string);
    }
    #endregion // メソッド
  }
}
