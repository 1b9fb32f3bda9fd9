/*
 * Plays fixed console tones through Console.Beep: 700 Hz for 300 ms as the ordinary signal, and a
 * low 200 Hz tone lasting five times as long for exceptions.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 声响辅助器
    /// </summary>
    public class BeepHelper
    {
        #region Beep
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void @SendBeepSound()
        {
            //向他发出声响
            Console.Beep(700, 300);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void @ExceptionBeep()
        {
            //向他发出声响
            Console.Beep(200, 5 * 300);
        }

        #endregion
    }
}
