/*
 * Waits for a given time, or until cancellation, by blocking a thread-pool thread on the token's
 * wait handle. Cancellation ends the wait early without throwing.
 */
namespace Brinenia.Framework
{
    using global::System;
    using global::System.IO;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::Brinenia.Framework.My.Foundation;
    using global::Brinenia.Framework.Android.Runtime;
    using global::System.Threading.Tasks;
    using global::System.Threading;

    internal static class AsyncSleep
    {

        public static async Task Sleep(TimeSpan TimeSpan, CancellationToken CancellationToken)
        {
            await Task.Run(() =>
            {
                // WaitOne returns true when the token is cancelled and false on timeout, and the
                // result is ignored.
                CancellationToken.WaitHandle.WaitOne(TimeSpan);
            });
        }
    }
}
