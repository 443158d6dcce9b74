/*
 * Base for capture buttons. It sizes and styles itself from CComponentDefine and changes its
 * background while the pointer is over it. Each click runs one save operation: the subclass first
 * writes its own settings through setConfigInfo, then CSaveImageBLogicFactory builds the logic
 * that matches CConfigInfo.Instance.SaveType. The button copies its image type and run flag into
 * that logic, calls start and logs the returned code. A subclass can set CreateImageType and
 * ProcessRunFlag in its constructor, because both are read fresh on every click.
 */
using EVNODOR.Components.BLogic;
using EVNODOR.Config;
using EVNODOR.Image;
using EVNODOR.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVNODOR.Components
{
  /// <summary>
  /// ボタンのコンポーネントの親クラス
  /// </summary>
  public abstract class CCommonButton : System.Windows.Forms.Button
  {
    #region Field
    /// <summary>
    /// These are the defaults when a subclass sets nothing: a full-screen capture with the run flag
    /// on.
    /// </summary>
    private CCreateImageType createImageType = CCreateImageType.FullScreen;
    private bool processRunFlag = true;

    private Color backColorOnMouseEnter = Color.Yellow;
    private Color backColorOnMouseLeave = Color.Transparent;

    #endregion // Field

    #region Property

    public Color BackColorOnMouseEnter
    {
      get { return backColorOnMouseEnter; }
      protected set { backColorOnMouseEnter = value; }
    }
    public Color BackColorOnMouseLeave
    {
      get { return backColorOnMouseLeave; }
      protected set { backColorOnMouseLeave = value; }
    }
    protected CCreateImageType CreateImageType
    {
      get{
        return this.createImageType;
      }
      set{
        this.createImageType = value;
      }
    }

    protected bool ProcessRunFlag
    {
      get
      {
        return this.processRunFlag;
      }
      set
      {
        this.processRunFlag = value;
      }
    }

    #endregion // Property

    #region Method
    public CCommonButton() :base()
    {
      initComponent();
    }

    private void initComponent()
    {
      int width = CComponentDefine.Instance.ButtonWidth;
      int height = CComponentDefine.Instance.ButtonHeight;

      this.Size = new Size( width, height);

      this.FlatStyle = FlatStyle.Flat;
      this.SetStyle(ControlStyles.Opaque, false);
      this.BackColor = Color.White;

      // The button is not selectable, so it cannot take keyboard focus and clicking it leaves
      // focus where it was.
      this.SetStyle(ControlStyles.Selectable, false);
    }

    protected override void OnMouseEnter(EventArgs e)
    {
      base.OnMouseEnter(e);
      // After the pointer first leaves, the background becomes BackColorOnMouseLeave (Transparent
      // by default), not the White set at construction.
      this.BackColor = this.BackColorOnMouseEnter;
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      base.OnMouseLeave(e);
      this.BackColor = this.BackColorOnMouseLeave;
    }

    protected override void OnClick(EventArgs e)
    {
      base.OnClick(e);

      // ログ
      CDevUtil.Instance.statusln("[CCommonButton.OnClick] -------------------------------");

      // This runs before the factory reads SaveType, so any value the subclass writes to
      // CConfigInfo applies to this same click.
      setConfigInfo();

      CSaveImageBLogicFactory factory = new CSaveImageBLogicFactory();
      CSaveImageBLogic blogic = factory.create( CConfigInfo.Instance.SaveType);
      blogic.CreateImageType = this.createImageType;

      blogic.ProcessRunFlag = this.processRunFlag;

      int retVal = blogic.start();

      CDevUtil.Instance.statusln("[CCommonButton.OnClick] postProcess      =" + retVal);
    }

    /// <summary>
    /// CConfigInfoに各ボタンごと固有のデータを登録する
    /// </summary>
    protected abstract void setConfigInfo();

    #endregion // Method
  }
}
