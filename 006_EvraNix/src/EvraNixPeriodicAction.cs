using System;
using System.Threading;
using WelbelioConsole;

namespace EvraNix
{
    public static class EvraNixPeriodicAction
    {
        /// <summary>
        /// Runs the action on a background thread every <paramref name="interval"/>, the first time at
        /// once when <paramref name="runImmediately"/> is set. A run never overlaps the previous one;
        /// an exception of one run is written to the console and the next run still takes place.
        /// </summary>
        public static void Run(Action action, TimeSpan interval, bool runImmediately)
        {
            new Thread(() =>
            {
                if (!runImmediately)
                    Thread.Sleep(interval);
                while (true)
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        ex.WriteException("EvraNixPeriodicAction");
                    }
                    Thread.Sleep(interval);
                }
            }) { IsBackground = true, Name = "EvraNixPeriodicAction" }.Start();
        }
    }
}
