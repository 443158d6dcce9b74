/*
 * Base label with black text on a transparent background, fixed to the size given by
 * CComponentDefine and aligned middle-left.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVNODOR.Components
{
  /// <summary>
  /// Labelのコンポーネントの親クラス
  /// </summary>
  public class CCommonLabel : System.Windows.Forms.Label
  {
    #region コンストラクタ
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CCommonLabel() : this("")
    {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CCommonLabel(string text)
    {
      Text = text;
      initComponent();
    }
    #endregion // コンストラクタ

    #region メソッド
    private void initComponent()
    {
      BackColor = Color.Transparent;
      ForeColor = Color.Black;

      // AutoSize is turned off so the size set next stays fixed whatever the length of the text.
      AutoSize = false;
      Size = new Size(
                        CComponentDefine.Instance.LabelWidth,
                        CComponentDefine.Instance.LabelHeight);
      TextAlign = ContentAlignment.MiddleLeft;
    }
    #endregion // メソッド
  }
}
