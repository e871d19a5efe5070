/*
 * Runs an action under a lock on the caller's object and uses one static flag, shared by all
 * callers, to skip nested or overlapping runs.
 */
using System;

namespace ZENROVIA.Financial.Common
{
    public class SingleMethodHelper
    {
        private static volatile bool doing = false;
        private static readonly object doingLock = new object();

        public static void DoAction(object mutexObj, Action action)
        {
            lock (mutexObj)
            {
                lock (doingLock)
                {
                    if (doing) return;

                    doing = true;
                }
                try
                {
                    action();
                }
                finally
                {
                    // Resetting the flag in finally keeps later calls working even if the action
                    // throws.
                    doing = false;
                }
                
            }
        }
    }
}
