/*
 * Singleton, created when the class is first used, whose methods all write to standard output;
 * status leaves the line open, while statusln and debugln both end it.
 */
using System;

namespace EVNODOR.Util
{
    /// <summary>
    /// 開発用のトレース出力
    /// </summary>
    public class CDevUtil
    {
        private static CDevUtil devUtil = new CDevUtil();
        private CDevUtil(){}

        public static CDevUtil Instance
        {
            get
            {
                return devUtil;
            }
        }

        public void status(string message)
        {
            Console.Write(message);
        }

        public void statusln(string message)
        {
            Console.WriteLine(message);
        }

        public void debugln(string message)
        {
            Console.WriteLine(message);
        }
    }
}
