/*
 * Entry point: makes sure the config file exists, turns on silent mode when the arguments contain
 * "-silent", then runs the main form on this STA thread until it closes.
 */
using System;
using System.Windows.Forms;

using EVNODOR.Config;
using EVNODOR.Forms;

namespace EVNODOR
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // 設定ファイルがない場合は作成する
            if (!CConfigInfo.IsExistConfigFile)
            {
                CConfigInfo.createConfigFile();
            }
            // タスクスケジューラから "-silent" で起動された場合は非表示で起動
            if (Array.IndexOf(args, "-silent") >= 0)
            {
                // The match is exact and case-sensitive, and the flag may appear at any position
                // in args.
                CConfigInfo.Instance.SilentMode = true;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CEvnodorForm());
        }
    }
}
