using System.Drawing;

namespace EVNODOR.Components
{
  /// <summary>
  /// ComboBoxのコンポーネントの親クラス
  /// </summary>
  public class CCommonComboBox : System.Windows.Forms.ComboBox
  {
    #region コンストラクタ
    public CCommonComboBox()
    {
      initComponent();
      // Called from the base constructor, so an override runs before the derived class's
      // constructor body.
      addItemDefault();
    }
    #endregion // コンストラクタ

    #region メソッド

    private void initComponent()
    {
      this.Size = new System.Drawing.Size(
         CComponentDefine.Instance.ComboBoxWidth,
         CComponentDefine.Instance.ComboBoxHeight);
      FlatStyle = System.Windows.Forms.FlatStyle.Popup;

      BackColor = Color.White;
      ForeColor = Color.Black;

      SetStyle(System.Windows.Forms.ControlStyles.Opaque, false);
      SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);

      // DropDownList restricts the value to the listed items; free text cannot be typed.
      DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    }

    /// <summary>
    /// 派生クラスで親クラスの実装を明示的に呼び出せるようにvirtual指定する
    /// </summary>
    protected virtual void addItemDefault() { }
    #endregion // メソッド
  }
}
