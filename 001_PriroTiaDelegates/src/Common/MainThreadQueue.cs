using System;
using System.Collections.Concurrent;

namespace PriroTia.Common
{
    // Work handed from another thread (e.g. the socket's) to the game's update thread, which runs
    // it in order on its next frame.
    public class MainThreadQueue
    {
        private readonly ConcurrentQueue<Action> m_pending = new ConcurrentQueue<Action>();

        public void Enqueue(Action action) => m_pending.Enqueue(action);

        // Called from the game's update; runs everything queued so far.
        public void RunPending()
        {
            while (m_pending.TryDequeue(out Action action))
                action();
        }
    }
}
