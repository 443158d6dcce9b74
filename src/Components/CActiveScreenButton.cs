using EVNODOR.Components.BLogic;
using EVNODOR.Config;
using EVNODOR.Image;
using EVNODOR.Properties;
using EVNODOR.Util;
using System.Drawing;

namespace EVNODOR.Components
{
  /// <summary>
  /// アクティブ画面取得ボタンのコンポーネント
  /// </summary>
  public class CActiveScreenButton : CCommonButton
  {
    #region Constructor
    /// <summary>
    /// Changes the bitmap that the resource gives in place before the button takes it, so white
    /// areas of the image appear transparent.
    /// </summary>
    public CActiveScreenButton() : base()
    {
      // Colorオブジェクトの作成の際の透過色を設定
      Bitmap pImage = Resources.ActiveScreenButton;
      pImage.MakeTransparent(Color.White);
      Image = pImage;

      CreateImageType = CCreateImageType.ActiveScreen;
    }

    #endregion // Constructor

    #region Method on CCommonButton
    /// <summary>
    /// This button stores nothing in CConfigInfo before capture.
    /// </summary>
    protected override void setConfigInfo()
    {
      return;
    }

    #endregion // Method on CCommonButton
  }
}
