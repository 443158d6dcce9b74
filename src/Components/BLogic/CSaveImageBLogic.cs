/*
 * Base class for the capture actions. start runs a fixed pipeline: preProcessBase, preProcess,
 * process, postProcessBase, postProcess. Subclasses override the three protected virtual steps.
 * preProcessBase waits out an optional configured delay, hides the application form so it stays
 * out of the capture, and waits again; postProcessBase shows the form again. process stores a new
 * bitmap of the CreateImageType target in Image, and subclasses then use and dispose it.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EVNODOR.Util;
using EVNODOR.Image;
using EVNODOR.Config;
namespace EVNODOR.Components.BLogic
{
    /// <summary>
    /// ボタンイベント発生時の処理
    /// </summary>
    public abstract class CSaveImageBLogic
    {
        /// <summary>
        /// Capture target used by process; it stays FullScreen unless a caller sets
        /// CreateImageType.
        /// </summary>
        private CCreateImageType createImageType = CCreateImageType.FullScreen;
        /// <summary>
        /// SCフレームを非表示にしてよいか
        /// </summary>
        private bool evnodorFrameHideFlag = true;
        /// <summary>
        /// When false, preProcessBase returns at once with no waits and no hiding, and
        /// postProcessBase does not show the form.
        /// </summary>
        public bool EvnodorFrameHideFlag
        {
            get
            {
                return evnodorFrameHideFlag;
            }
            set
            {
                this.evnodorFrameHideFlag = value;
            }
        }

        /// <summary>
        /// 画像生成対象
        /// </summary>
        public CCreateImageType CreateImageType
        {
            get
            {
                return createImageType;
            }
            set
            {
                this.createImageType = value;
            }
        }

        /// <summary>
        /// デフォルト遅延時間
        /// </summary>
        protected long DefaultDelayTime
        {
            get
            {
                return defaultDelayTime;
            }
        }
        /// <summary>
        /// Base unit in milliseconds for Thread.Sleep. It is both the fixed wait after hiding and
        /// the multiplier for the configured delay.
        /// </summary>
        private readonly int defaultDelayTime = 1000;

        private bool processRunFlag=true;
        /// <summary>
        /// 処理を実行するか
        /// </summary>
        public bool ProcessRunFlag
        {
            get
            {
                return processRunFlag;
            }
            set
            {
                this.processRunFlag = value;
            }
        }

        /// <summary>
        /// Replaced on each process call, which disposes the previous bitmap first.
        /// </summary>
        private Bitmap image;
        /// <summary>
        /// 画像データ
        /// </summary>
        public Bitmap Image
        {
            get
            {
                return image;
            }
            
            protected set
            {
                this.image = value; 
            }
        }
        public CSaveImageBLogic()
        {
        }
        /// <summary>
        /// process開始
        /// 
        /// createImageTypeで設定された画像対象で画像保存処理を行う
        /// </summary>
        /// <returns>
        /// 1:success
        /// 0:fail
        /// </returns>
        public int start()
        {
            CDevUtil.Instance.statusln("[CCreateImageBLogic.start] -------------------------");
            int RetVal = 0;
            // With the flag off, start returns 0 and nothing is captured, hidden or shown.
            if (!processRunFlag)
            {
                return RetVal;
            }
            // Each step's result overwrites the last, so start returns what postProcess returns. A
            // step returning 0 does not stop the steps after it.
            RetVal = preProcessBase();
            RetVal = preProcess();
            RetVal = process();
            RetVal = postProcessBase();
            RetVal = postProcess();
            return RetVal;
        }
        /// <summary>
        /// 遅延&画像非表示設定
        /// </summary>
        /// <returns></returns>
        private int preProcessBase()
        {
            int RetVal = 1;
            CDevUtil.Instance.statusln("[CCommonButtonBlogic.preProcessBase] ------------------");
            if(!evnodorFrameHideFlag)
            {
                return RetVal;
            }
            bool delayFlag = false;
            int delayTime = defaultDelayTime;
            // DelayTime counts in units of defaultDelayTime, so a value of 3 waits 3 × 1000 = 3000
            // ms. Zero or a negative value skips this wait.
            if (CConfigInfo.Instance.DelayTime > 0)
            {
                delayTime = CConfigInfo.Instance.DelayTime * defaultDelayTime;
                delayFlag = true;
            }
            CDevUtil.Instance.statusln("[CCreateImageBLogic.preProcess]Delay = "+delayTime);
            if (delayFlag)
            {
                // Thread.Sleep blocks the calling thread, so the form cannot repaint or respond
                // while it waits.
                Thread.Sleep(delayTime);
            }
            if(evnodorFrameHideFlag)
            {
                CConfigInfo.Instance.Form.Hide();
                // The hide is sent on now, before the wait, so that the form is gone from the screen.
                Application.DoEvents();
            }
            
            // This 1000 ms wait runs even with no configured delay. With DelayTime 3, the capture
            // starts after about 3000 + 1000 = 4000 ms.
            Thread.Sleep(defaultDelayTime);
            return RetVal;
        }
        /// <summary>
        /// 画像保存処理の事前処理.
        /// 派生クラスで上書きあるいは直接継承して使用
        /// </summary>
        /// <returns>
        /// 1:success
        /// 0:fail
        /// </returns>
        protected virtual int preProcess()
        {
            CDevUtil.Instance.statusln("[CCreateImageBLogic.preProcess] ----------------------");
            return 1;
        }
        /// <summary>
        /// 画像保存処理.
        /// 派生クラスで上書きあるいは直接継承して使用
        /// </summary>
        /// <returns>
        /// 1:success
        /// 0:fail
        /// </returns>
        protected virtual int process()
        {
            CDevUtil.Instance.statusln("[CCreateImageBLogic.process] -------------------------");
            if(image!=null)
            {
                image.Dispose();
            }
            // A fresh bitmap from the factory for the current target; subclasses read it through
            // Image after calling this base step.
            this.image = createImage(createImageType);
            return 1;
       
        }
        /// <summary>
        /// 表示非表示と割り込み処理
        /// </summary>
        /// <returns></returns>
        private int postProcessBase()
        {
            CDevUtil.Instance.statusln("[CCreateImageBLogic.postProcessBase] -----------------");
            int RetVal = 1;
            // Shows the form only in the case where preProcessBase hid it.
            if(evnodorFrameHideFlag)
            {
                CConfigInfo.Instance.Form.Show();
            }
            return RetVal;
        }

        /// <summary>
        /// 画像保存処理後処理.
        /// 派生クラスで上書きあるいは直接継承して使用
        /// </summary>
        /// <returns>
        /// 1:success
        /// 0:fail
        /// </returns>
        protected virtual int postProcess()
        {
            CDevUtil.Instance.statusln("[CCreateImageBLogic.postProcess] ---------------------");
            return 1;
        }
        /// <summary>
        /// 画像生成
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        protected Bitmap createImage(CCreateImageType type)
        {
            // A new factory on each call; the object it returns for the given type supplies the
            // bitmap.
            CImageFactory factory = new CImageFactory();
            return factory.create(type).getBitmap();
        }

    }
}
