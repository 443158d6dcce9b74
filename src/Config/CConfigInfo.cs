/*
 * Holds the application's settings in one shared instance and maps them to and from the XML file
 * at CEvnodorDefine.CONFIG_PATH. The instance reads the file when the static instance is created.
 * A missing element or unparsable text falls back to 0, false or an empty string, and a file that
 * fails to load leaves the field defaults. save validates and then rewrites the known elements of
 * the existing file, saveLocation rewrites only the form position, and createConfigFile writes a
 * fresh default file and reloads. Save types are stored as the numbers 1 and 2, and image formats
 * as names such as Jpeg, converted by the static helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Drawing.Imaging;

using EVNODOR.Twitter.Config;
using System.Text;
using System.Windows.Forms;
using EVNODOR.Util;

namespace EVNODOR.Config
{
  /// <summary>
  /// Process-wide settings backed by the XML file at CEvnodorDefine.CONFIG_PATH. The single instance
  /// loads the file when it is built.
  /// </summary>
  public class CConfigInfo
  {
    #region Field - static
    /// <summary>
    /// Static initializers run in textual order, so this instance, together with the file read in
    /// its constructor, is built while imgFormat below is still null. Code reached from the
    /// constructor must not rely on imgFormat.
    /// </summary>
    private static CConfigInfo configInfo = new CConfigInfo();
    /// <summary>
    /// These are the same names, in a different order, that the two getImageFormat overloads
    /// convert. A name added here also needs a branch in each overload before it can be converted.
    /// </summary>
    private static string[] imgFormat = { "Jpeg", "Png", "Gif", "Icon", "Bmp", "Emf", "Exif", "Tiff", "Wmf" };
    #endregion // Field

    #region Field
    // 保存先
    private string saveImagePath = "";

    // 保存種別
    private CSaveType saveType = CSaveType.ClipBoard;

    // 保存形式
    private ImageFormat saveImageFormat = ImageFormat.Jpeg;

    // メインフォームの表示位置 X軸
    private int locationX = 10;

    // メインフォームの表示位置 Y軸
    private int locationY = 10;

    // 透過率
    private double opacity = 1.0;

    // ツイッター関連
    private CTwitterInfo twitterInfo = new CTwitterInfo();
    #endregion // Field

    #region プロパティ

    public static string[] ImageFormats
    {
      get
      {
        return imgFormat;
      }
    }

    public static CConfigInfo Instance
    {
      get
      {
        return CConfigInfo.configInfo;
      }
      set
      {
        CConfigInfo.configInfo = value;
      }
    }

    /// <summary>
    /// 設定ファイルの存在チェック
    /// </summary>
    public static bool IsExistConfigFile
    {
      get
      {
        return File.Exists( CEvnodorDefine.CONFIG_PATH);
      }
    }

    // 遅延時間
    private int delayTime;
    public int DelayTime
    {
      get
      {
        return this.delayTime;
      }
      set
      {
        this.delayTime = value;
      }
    }


    // 保存先
    public string SaveImagePath
    {
      get{
        return saveImagePath;
      }
      set{
        // An invalid path shows a warning dialog from checkSaveImagePath and keeps the old value;
        // the setter gives no other sign that it rejected the value.
        if( checkSaveImagePath( value))
        {
          this.saveImagePath = value;
        }
      }
    }

    // 保存種別
    public CSaveType SaveType
    {
      get
      {
        return saveType;
      }
      set
      {
        // Values other than ClipBoard and File are ignored without notice.
        if (checkSaveType(value))
        {
          saveType = value;
        }
      }
    }

    // 保存イメージ形式
    public ImageFormat SaveImageFormat
    {
      get
      {
        return saveImageFormat;
      }
      set
      {
        // Only the nine formats accepted by checkSaveImageFormat are kept; any other value,
        // including null, is ignored.
        if (checkSaveImageFormat(value))
        {
          this.saveImageFormat = value;
        }
      }
    }

    // メインフォームの表示位置 X軸
    public int LocationX
    {
      get{
        return this.locationX;
      }
      set{
        this.locationX = value;
      }
    }

    // メインフォームの表示位置 Y軸
    public int LocationY
    {
      get{
        return this.locationY;
      }
      set{
        this.locationY = value;
      }
    }


    // サイレントモード
    private bool silentMode;
    public bool SilentMode
    {
      get
      {
        return this.silentMode;
      }
      set
      {
        this.silentMode = value;
      }
    }


    // 保存ファイルを開くフラグ
    private bool openFileFlag;
    public bool OpenFileFlag
    {
      get
      {
        return this.openFileFlag;
      }
      set
      {
        this.openFileFlag = value;
      }
    }

    // 透過率
    public double Opacity
    {
      get
      {
        return this.opacity;
      }
      set
      {
        this.opacity = value;
      }
    }

    // フォーム
    private Form form;
    public Form Form
    {
      get{
        return this.form;
      }
      set{
        this.form = value;
      }
    }

    // ツイッター関連
    public CTwitterInfo TwitterInfo
    {
      get { 
        return this.twitterInfo; 
      }
      set { this.twitterInfo = value; }
    }
    #endregion // プロパティ
    #region Method

    /// <summary>
    /// ファイルにアクセスして情報を読み込む
    /// </summary>
    private CConfigInfo()
    {
      // Reading in the private constructor means the shared instance holds the file's values as
      // soon as it exists. read can be called again later to reload.
      read();
    }

    public void read()
    {
      readConfigFile();
    }

    /// <summary>
    /// ファイルにアクセスして情報を保存する
    /// </summary>
    public bool save()
    {
      // validation returns false when the file is missing, so save never creates the file;
      // createConfigFile has to run first.
      if( ! validation())
      {
        return false;
      }
      
      if (!write())
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// プロパティの位置情報を保存する
    /// </summary>
    public bool saveLocation()
    {
      if (!IsExistConfigFile)
      {
        return false;
      }
      // Writes only LocationX and LocationY and skips validation, so the form position can be
      // stored even while other settings would fail checkValidation.
      if( ! writeLocation())
      {
        return false;
      }

      return true;
    }

    public bool saveTweetInfo()
    {
      if (!IsExistConfigFile)
      {
        return false;
      }

      return true;
    }

    public bool validation()
    {
      if (!IsExistConfigFile)
      {
        return false;
      }

      if (!checkValidation())
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Overwrites any existing file with UTF-8 defaults, then rereads it so the shared instance
    /// matches; for example, SaveType 1 reads back as ClipBoard. An I/O failure here is not caught
    /// and reaches the caller.
    /// </summary>
    public static bool createConfigFile()
    {

      using (StreamWriter sw = new StreamWriter( CEvnodorDefine.CONFIG_PATH, false, Encoding.UTF8))
      {
        sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
        sw.WriteLine("<configuration>");
        sw.WriteLine("");
        sw.WriteLine("  <DelayTime>0</DelayTime>");
        sw.WriteLine("  <SaveType>1</SaveType>"); // クリップボードにコピー
        sw.WriteLine("  <SaveImageFormat>Jpeg</SaveImageFormat>");
        sw.WriteLine("  <SaveImagePath></SaveImagePath>");
        sw.WriteLine("  <OpenFile>true</OpenFile>");
        sw.WriteLine("");
        sw.WriteLine("  <Opacity>1</Opacity>");
        sw.WriteLine("");
        sw.WriteLine("  <LocationX>10</LocationX>");
        sw.WriteLine("  <LocationY>10</LocationY>");
        sw.WriteLine("  <SilentMode>False</SilentMode>");
        sw.WriteLine("");
        sw.WriteLine("  <Available>False</Available>");
        sw.WriteLine("  <ApiKey></ApiKey>");
        sw.WriteLine("  <ApiKeySecret></ApiKeySecret>");
        sw.WriteLine("  <AccessToken></AccessToken>");
        sw.WriteLine("  <AccessTokenSecret></AccessTokenSecret>");
        sw.WriteLine("");
        sw.WriteLine("</configuration>");
      }
      // 設定ファイル再読み込み
      Instance.read();
      return true;
    }

    #endregion // Method

    #region static メソッド
    public static ImageFormat getImageFormat(string v)
    {
      // Null or blank input and any unknown name fall back to Jpeg. The match is case-sensitive,
      // so "png" also yields Jpeg.
      if (v == null || v.Trim().Length == 0)
      {
        return ImageFormat.Jpeg;
      }
      if ("Jpeg".Equals(v)) { return ImageFormat.Jpeg; }
      if ("Png".Equals(v)) { return ImageFormat.Png; }
      if ("Gif".Equals(v)) { return ImageFormat.Gif; }
      if ("Icon".Equals(v)) { return ImageFormat.Icon; }
      if ("Bmp".Equals(v)) { return ImageFormat.Bmp; }
      if ("Emf".Equals(v)) { return ImageFormat.Emf; }
      if ("Exif".Equals(v)) { return ImageFormat.Exif; }
      if ("Tiff".Equals(v)) { return ImageFormat.Tiff; }
      if ("Wmf".Equals(v)) { return ImageFormat.Wmf; }
      return ImageFormat.Jpeg;
    }

    public static string getImageFormat(ImageFormat v)
    {
      string retVal = "Jpeg";

      // Compares by reference against the static ImageFormat properties; a null or unmatched value
      // gives "Jpeg".
      if( v == null)
      {
        return retVal;
      }
      if (v == ImageFormat.Jpeg) { return "Jpeg"; }
      if (v == ImageFormat.Png) { return "Png"; }
      if (v == ImageFormat.Gif) { return "Gif"; }
      if (v == ImageFormat.Icon) { return "Icon"; }
      if (v == ImageFormat.Bmp) { return "Bmp"; }
      if (v == ImageFormat.Emf) { return "Emf"; }
      if (v == ImageFormat.Exif) { return "Exif"; }
      if (v == ImageFormat.Tiff) { return "Tiff"; }
      if (v == ImageFormat.Wmf) { return "Wmf"; }
      return retVal;
    }

    public static string getExtension( ImageFormat v)
    {
      // Lower-cases the stored name: for example, ImageFormat.Png gives "png" and ImageFormat.Jpeg
      // gives "jpeg".
      return CConfigInfo.getImageFormat(v).ToLower();
    }

    public static int getSaveType( CSaveType v)
    {
      // These are the codes stored in the file: ClipBoard is 1 and File is 2, and any other enum
      // value is written as 1.
      switch( v)
      {
        case CSaveType.ClipBoard: return 1;
        case CSaveType.File: return 2;
      }
      return 1;
    }
    public static CSaveType getSaveType(int v)
    {
      // This is the inverse of the overload above. A value of 0, which getIntValue returns for a
      // missing or bad SaveType element, maps to ClipBoard.
      switch (v)
      {
        case 1: return CSaveType.ClipBoard;
        case 2: return CSaveType.File;
      }
      return CSaveType.ClipBoard;
    }

    #endregion // static メソッド
    #region private メソッド

    /// <summary>
    /// Each getter swallows its own parse errors, so once Load succeeds every field is overwritten.
    /// For example, a file without LocationX leaves locationX at 0 rather than 10. Only
    /// SaveImageFormat goes through its checking property; saveImagePath is taken as written,
    /// without the directory check or its dialog.
    /// </summary>
    bool readConfigFile()
    {
      XmlDocument doc = new XmlDocument();
      try
      {
        doc.Load( CEvnodorDefine.CONFIG_PATH);
        delayTime = getIntValue(doc, "DelayTime");
        saveImagePath = getStringValue(doc, "SaveImagePath");
        saveType = getSaveType(getIntValue(doc, "SaveType"));
        SaveImageFormat = getImageFormat(getStringValue(doc, "SaveImageFormat"));
        openFileFlag = getBoolValue(doc, "OpenFile");

        opacity = getDoubleValue(doc, "Opacity");

        locationX = getIntValue(doc, "LocationX");
        locationY = getIntValue(doc, "LocationY");
        silentMode = getBoolValue(doc, "SilentMode");

        // ツイッター情報
        twitterInfo.Available = getBoolValue(doc, "Available");
        twitterInfo.ApiKey = getStringValue(doc, "ApiKey");
        twitterInfo.ApiKeySecret = getStringValue(doc, "ApiKeySecret");
        twitterInfo.AccessToken = getStringValue(doc, "AccessToken");
        twitterInfo.AccessTokenSecret = getStringValue(doc, "AccessTokenSecret");
      }
      catch (Exception)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// A null list, an empty list, or text that is blank after trimming all count as no value. Only
    /// the first element with the tag anywhere in the document is looked at.
    /// </summary>
    bool checkReadValue(XmlNodeList list)
    {
      if( list == null)
      {
        return false;
      }

      if( list.Count == 0)
      {
        return false;
      }

      if (list[0].InnerText == null)
      {
        return false;
      }
      if (list[0].InnerText.Trim().Length == 0)
      {
        return false;
      }

      return true;

    }

    string getStringValue(XmlDocument doc, string tagName)
    {
      string retStr = "";
      XmlNodeList list = doc.GetElementsByTagName(tagName);
      // テキスト項目が1件でない場合
      if( ! checkReadValue( list))
      {
        return retStr;
      }

      // 文字列でない場合
      try
      {
        retStr = list[0].InnerText;
      }
      catch (Exception)
      {
      }
      return retStr;
    }

    /// <summary>
    /// Returns 0 when there is no value or when int.Parse rejects the text; for example, "10px"
    /// gives 0.
    /// </summary>
    int getIntValue(XmlDocument doc, string tagName)
    {
      int retInt = 0;
      XmlNodeList list = doc.GetElementsByTagName(tagName);
      // テキスト項目が1件でない場合
      if (!checkReadValue(list))
      {
        return retInt;
      }

      // 数値でない場合
      try
      {
        retInt = int.Parse(list[0].InnerText);
      }
      catch (Exception)
      {
      }
      return retInt;
    }

    double getDoubleValue(XmlDocument doc, string tagName)
    {
      double retVal = 0;
      XmlNodeList list = doc.GetElementsByTagName(tagName);
      // テキスト項目が1件でない場合
      if (!checkReadValue(list))
      {
        return retVal;
      }

      // 対象の値でない場合
      try
      {
        // double.Parse here and the ToString call in write both use the current culture, so stored
        // text and its reading share one decimal separator. Unparsable text gives 0.
        retVal = double.Parse(list[0].InnerText);
      }
      catch (Exception)
      {
      }

      return retVal;
    }

    bool getBoolValue(XmlDocument doc, string tagName)
    {
      bool retVal = false;
      XmlNodeList list = doc.GetElementsByTagName(tagName);
      // テキスト項目が1件でない場合
      if (!checkReadValue(list))
      {
        return retVal;
      }

      // 真偽値でない場合
      try
      {
        // bool.Parse accepts "True" or "False" in any letter case and ignores surrounding spaces,
        // which matches what write stores. Anything else gives false.
        retVal = bool.Parse(list[0].InnerText);
      }
      catch (Exception)
      {
      }
      return retVal;
    }

    /// <summary>
    /// ファイルの情報を保存する
    /// </summary>
    bool write()
    {
      XElement elm;
      try
      {
        // Edits the existing file in place, so every element named below must already exist
        // directly under the root. Otherwise First throws, write returns false, and the file is
        // untouched because Save is never reached. Assigning a null string to Value also throws.
        elm = XElement.Load( CEvnodorDefine.CONFIG_PATH);

        setStringValue(elm, "DelayTime", delayTime.ToString());
        setStringValue(elm, "SaveType", getSaveType( saveType).ToString());
        setStringValue(elm, "SaveImageFormat", CConfigInfo.getImageFormat( saveImageFormat));
        setStringValue(elm, "SaveImagePath", saveImagePath);
        setStringValue(elm, "OpenFile", this.openFileFlag.ToString());

        setStringValue(elm, "Opacity", opacity.ToString());

        setStringValue(elm, "LocationX", locationX.ToString());
        setStringValue(elm, "LocationY", locationY.ToString());
        setStringValue(elm, "SilentMode", silentMode.ToString());
 
        // ツイッター関連
        setStringValue(elm, "Available", twitterInfo.Available.ToString());
        setStringValue(elm, "ApiKey", twitterInfo.ApiKey);
        setStringValue(elm, "ApiKeySecret", twitterInfo.ApiKeySecret);
        setStringValue(elm, "AccessToken", twitterInfo.AccessToken);
        setStringValue(elm, "AccessTokenSecret", twitterInfo.AccessTokenSecret);

        elm.Save(CEvnodorDefine.CONFIG_PATH);
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }

    void setStringValue(XElement elm, string tagName, string value)
    {
      // Only the first direct child with the tag is changed, which is the same element the getters
      // read; any duplicates keep their old text.
      elm.Elements(tagName).First().Value = value;
    }

    void setIntValue(XElement elm, string tagName, int value)
    {
      elm.Elements(tagName).First().Value = value.ToString();
    }

    void setDoubleValue(XElement elm, string tagName, double value)
    {
      elm.Elements(tagName).First().Value = value.ToString();
    }

    void setBoolValue(XElement elm, string tagName, bool value)
    {
      elm.Elements(tagName).First().Value = value.ToString();
    }

    bool writeLocation()
    {
      try
      {
        // Uses the same load-edit-save steps as write, but only for the two position elements.
        // Every other setting stays as it is on disk rather than being replaced by the values in
        // memory.
        XElement elm = XElement.Load( CEvnodorDefine.CONFIG_PATH);
        setStringValue(elm, "LocationX", locationX.ToString());
        setStringValue(elm, "LocationY", locationY.ToString());
        elm.Save( CEvnodorDefine.CONFIG_PATH);
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// ファイルの情報が正しいか
    /// </summary>
    bool checkValidation()
    {
      // 保存先が不正な場合（クリップボードへのコピーでは保存先を使わない）
      if( CSaveType.ClipBoard != saveType && ! checkSaveImagePath( saveImagePath))
      {
        return false;
      }
      // 保存種別が不正な場合
      if ( ! checkSaveType( saveType))
      {
        return false;
      }

      // 保存形式が不正な場合
      if ( ! checkSaveImageFormat( saveImageFormat))
      {
        return false;
      }
      // The last check is delegated to twitterInfo.valication, so its result alone can make save
      // return false.
      if (!twitterInfo.valication())
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 保存場所が存在するかのチェック
    /// </summary>
    bool checkSaveImagePath( string v)
    {
      // Both the SaveImagePath setter and checkValidation call this, so either can show a modal
      // warning naming the rejected path. Null, blank and nonexistent directories all fail.
      if( v == null ||
          v.Trim().Length == 0 ||
          ! System.IO.Directory.Exists( v))
      {
        MessageBox.Show(new StringBuilder().Append( "イメージ保存先フォルダが存在しません。").Append( Environment.NewLine).Append(v).ToString(), "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return false;
      }
      return true;
    }

    /// <summary>
    /// 保存種別のチェック
    /// </summary>
    bool checkSaveType(CSaveType v)
    {
      switch (v)
      {
        case CSaveType.ClipBoard:
          return true;
        case CSaveType.File:
          return true;
      }
      return false;
    }

    /// <summary>
    /// 保存形式のチェック
    /// </summary>
    bool checkSaveImageFormat(ImageFormat v)
    {
      bool retVal = false;

      // ImageFormat.Equals compares the underlying Guid, so any ImageFormat carrying one of these
      // nine Guids passes, not only these exact instances.
      if( ImageFormat.Jpeg.Equals( v)
        || ImageFormat.Png.Equals( v)
        || ImageFormat.Gif.Equals( v)
        || ImageFormat.Bmp.Equals( v)
        || ImageFormat.Icon.Equals( v)
        || ImageFormat.Wmf.Equals( v)
        || ImageFormat.Emf.Equals( v)
        || ImageFormat.Exif.Equals( v)
        || ImageFormat.Tiff.Equals( v)
        )
      {
        retVal = true;
      }

      return retVal;
    }

    #endregion // private メソッド
  }
}
