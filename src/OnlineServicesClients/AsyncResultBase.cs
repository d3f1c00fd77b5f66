/*
 * Tracks completion of an asynchronous operation for the IAsyncResult pattern. Complete records an
 * optional exception and whether it finished synchronously, signals the wait event if one exists
 * and invokes the callback. End blocks until completion, releases the event and rethrows any
 * recorded exception. The wait event is created lazily and shared between waiting and completing
 * threads, so Complete is expected once and End afterwards.
 */
using System;
using System.Threading;

internal abstract partial class AsyncResultBase : IAsyncResult
{
    private readonly AsyncCallback _callback;
    private readonly object _objectState;

    /// <summary>
    /// 0 means pending, 1 completed synchronously, 2 completed asynchronously.
    /// </summary>
    private int _completeFlag ;
    private int _completing;
    private ManualResetEvent _manualResetEvent;
    private Exception _ex;

    public AsyncResultBase(AsyncCallback callback, object objectState)
    {
        _callback = callback;
        _objectState = objectState;
    }

    public object AsyncState
    {
        get { return _objectState; }
    }

    public WaitHandle AsyncWaitHandle
    {
        get
        {
            if (_manualResetEvent == null)
            {
                var isCompleted = IsCompleted;

                var manualResetEvent = new ManualResetEvent(isCompleted);

                // If another thread installed an event first, ours is discarded; if completion
                // happened after IsCompleted was read, the new event is set so waiters do not
                // block forever.
                if (Interlocked.CompareExchange(ref _manualResetEvent, manualResetEvent, null) != null)
                {
                    manualResetEvent.Close();
                }
                else if (!isCompleted && IsCompleted)
                {
                    _manualResetEvent.Set();
                }
            }

            return _manualResetEvent;
        }
    }

    public bool CompletedSynchronously
    {
        get { return _completeFlag == 1; }
    }

    public bool IsCompleted
    {
        get { return _completeFlag != 0; }
    }

    /// <summary>
    /// Whether the operation was already tried again after a refresh of the authorization
    /// </summary>
    public bool IsRetried { get; set; }

    public void Complete(Exception ex, bool completedSynchronously)
    {
        // Only the first call takes effect; later calls keep the first exception and do not invoke
        // the callback again.
        if (Interlocked.Exchange(ref _completing, 1) != 0)
            return;

        _ex = ex;
        // Written after _ex so a thread that sees IsCompleted also sees the exception.
        Interlocked.Exchange(ref _completeFlag, completedSynchronously ? 1 : 2);

        if (_manualResetEvent != null)
            _manualResetEvent.Set();

        if (_callback != null)
            _callback(this);
    }

    public void SetDone(Exception ex, bool completedSynchronously)
    {
        Complete(ex, completedSynchronously);
    }

    public void End()
    {
        if (!IsCompleted)
            AsyncWaitHandle.WaitOne();

        if (_manualResetEvent != null)
        {
            _manualResetEvent.Close();
            _manualResetEvent = null;
        }

        if (_ex != null)
            throw _ex;
    }
}
