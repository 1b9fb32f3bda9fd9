/*
 * Starts one background task that polls the console for key presses and hands each key to a
 * caller-supplied callback. The static start flag both blocks a second start and keeps the polling
 * loop alive. The callback sits in a static field that the task reads.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ixnotia.Util
{
    /// <summary>
    /// 键盘按键截获
    /// </summary>
    public class KeyCaptureScript
    {
        #region 字段

        // 窗口开始截获
        private static bool start = false;
        // 键盘截获线程实例
        private static Task getKeyAsyn;
        // 回传方法实例
        private static Func<ConsoleKeyInfo, bool> backCallFun;
        #endregion

        /// <summary>
        /// 開始按鍵執行
        /// </summary>
        /// <param name="callback"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DoKeyCapture(Func<ConsoleKeyInfo, bool> callback)
        {
            // A repeat call returns at once, so the first callback stays in use.
            if (KeyCaptureScript.start)
            {
                return;//開始了
            }
            //設置為ctrl c 動作
            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
            {
                // Ctrl+C returns here without touching the flag. Only Ctrl+Break sets start, and
                // Cancel is left unset.
                if (e.SpecialKey != ConsoleSpecialKey.ControlBreak)
                {
                    return;
                }
                KeyCaptureScript.start = true;
            };
            //獲取回傳值的設置
            KeyCaptureScript.backCallFun = callback;
            KeyCaptureScript.start = true;
            //使用線程，避免卡死主窗口
            //用task 代替 Thread
            KeyCaptureScript.getKeyAsyn = Task.Factory.StartNew(new Action(GetKeyAsynThread));
        }


        /// <summary>
        /// 线程方法：获取按键
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void GetKeyAsynThread()
        {
            while (KeyCaptureScript.start)
            {
                // Polling every 200 ms keeps the loop from spinning, at the cost of up to 200 ms
                // delay per key.
                Thread.Sleep(200);//等待

                if (Console.KeyAvailable)
                {
                    // ReadKey(true) keeps the key from echoing. The bool the callback returns is
                    // discarded.
                    ConsoleKeyInfo CK = Console.ReadKey(true);
                    KeyCaptureScript.backCallFun(CK);
                }
            }
        }
    }
}
