/*
 * Holds fixed UI sizes and colors in a single instance, made by the static initializer and reached
 * through Instance; the private constructor keeps others from making more. Every field is set
 * inline and exposed only through a getter, so the values do not change at run time. The form has
 * two heights: 100 for its compact state and 520 with its settings shown. CConfigButton compares
 * against these to tell which state the form is in.
 */
using System.Drawing;
namespace EVNODOR.Components
{
    /// <summary>
    /// 各種プロパティを定数扱いで管理する個所
    /// </summary>
    public class CComponentDefine
    {
        private static CComponentDefine compDefine = new CComponentDefine();
        private CComponentDefine(){}

        public static CComponentDefine Instance
        {
            get
            {
                return compDefine;
            }
        }

        //Form用
        private int formWidth = 433;
        /// <summary>
        /// CConfigButton treats a top-level height equal to this as the compact state and any other
        /// height as the settings view, so this must differ from formConfigHeight.
        /// </summary>
        private int formHeight = 100;
        /// <summary>
        /// Equal to formWidth, so switching between the two views changes only the height.
        /// </summary>
        private int formConfigWidth = 433;
        private int formConfigHeight = 520;

        //ボタン用
        private int buttonWidth = 45;
        /// <summary>
        /// Together with buttonWidth, this makes the buttons 45 by 45 squares.
        /// </summary>
        private int buttonHeight = 45;

        //ラベル用
        private int labelWidth=45;
        private int labelHeight=20;

        //コンボボックス用
        private int comboBoxWidth = 60;
        private int comboBoxHeight=20;

        private Color backColor=Color.White;
        /// <summary>
        /// Background color of the form while Twitter posting is on, given as RGB 220,240,242.
        /// </summary>
        private Color backColorTwitter=Color.FromArgb(220,240,242);


        //Form用
        public int FormWidth
        {
            get
            {
                return formWidth;
            }
        }
        public int FormHeight
        {
            get
            {
                return formHeight;
            }
        }
        public int FormConfigWidth
        {
            get
            {
                return formConfigWidth;
            }
        }
        public int FormConfigHeight
        {
            get
            {
                return formConfigHeight;
            }
        }

        //ボタン用
        public int ButtonWidth
        {
            get
            {
                return buttonWidth;
            }
        }
        public int ButtonHeight
        {
            get
            {
                return buttonHeight;
            }
        }

        //ラベル用
        public int LabelWidth
        {
            get
            {
                return labelWidth;
            }
        }
        public int LabelHeight
        {
            get
            {
                return labelHeight;
            }
        }

        //コンボボックス用
        public int ComboBoxWidth
        {
            get
            {
                return comboBoxWidth;
            }
        }
        public int ComboBoxHeight
        {
            get
            {
                return comboBoxHeight;
            }
        }

        
        public Color BackColor
        {
            get
            {
                return backColor;
            }
        }

        public Color BackColorTwitter
        {
            get
            {
                return backColorTwitter;
            }
        }
    }
}
