using System;

namespace Brinenia.Framework
{
    /// <summary>
    /// A property owner that runs asynchronous commands: each AsyncCommandContext reports its
    /// start, errors, warnings, status and completion here.
    /// </summary>
    internal interface IAsyncCommandHost<THost, TContext, TError, TWarning, TStatus> : IPropertyOwner
    {
        void OnCommandBegin(TContext CommandContext, bool ClearErrors, bool ClearWarnings);
        void OnAsyncComandError(TContext CommandContext, TError Error);
        void OnAsyncComandWarning(TContext CommandContext, TWarning Warning);
        void OnAsyncComandStatus(TContext CommandContext, TStatus Status);
        void OnCommandCompleted(TContext CommandContext, bool Succeded);
    }

    /// <summary>
    /// Held while a command runs; disposing it marks the command as exited.
    /// </summary>
    internal interface IAsyncCommandContextLock : IDisposable
    {
    }
}
