using System;
using System.Threading;

namespace RenbeTec
{
    public static class Util
    {
        /// <summary>
        /// Runs func up to repeatCount times, waiting delayMilliseconds after each failure. A failure
        /// that shouldRepeat rejects, or the last one, is thrown to the caller.
        /// </summary>
        public static T RepeatWhenFails<T>(Func<T> func, int repeatCount, int delayMilliseconds, Func<Exception, bool> shouldRepeat = null)
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return func();
                }
                catch (Exception ex) when (attempt < repeatCount && (shouldRepeat == null || shouldRepeat(ex)))
                {
                    Thread.Sleep(delayMilliseconds);
                }
            }
        }

        public static void RepeatWhenFails(Action action, int repeatCount, int delayMilliseconds, Func<Exception, bool> shouldRepeat = null)
        {
            RepeatWhenFails<object>(() => { action(); return null; }, repeatCount, delayMilliseconds, shouldRepeat);
        }
    }
}
