/*
 * Turns asynchronous audio-interface activation into a blocking call: the completion callback
 * stores its result cast to T and signals an event, which WaitForCompletion waits on before
 * returning that result.
 */
using System.Threading;

namespace GALTAVIA
{
    class ActivateAudioInterfaceCompletionHandler<T> : IActivateAudioInterfaceCompletionHandler, IAgileObject
    {
        AutoResetEvent _completionEvent;
        T _result;

        public ActivateAudioInterfaceCompletionHandler()
        {
            // Starts unsignaled, so WaitForCompletion blocks until ActivateCompleted has run.
            _completionEvent = new AutoResetEvent(false);
        }

        public void ActivateCompleted(IActivateAudioInterfaceAsyncOperation operation)
        {
            uint hr;
            object result;
            operation.GetActivateResult(out hr, out result);
            _result = (T)result;
            _completionEvent.Set();
        }

        public T WaitForCompletion()
        {
            _completionEvent.WaitOne();
            return _result;
        }
    }
}
