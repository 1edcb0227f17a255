// Stand-in of Android.OS.Looper and Handler: the device's one main thread, its queue and its SynchronizationContext.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        internal static Looper Main;
        static readonly IDisposable http = DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
        readonly Queue<Action> queue = new Queue<Action>();
        readonly Thread thread;
        bool running = true, busy;
        int ops;
        static long lastActivity;
        internal Exception Crash;

        internal Looper()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        internal bool IsCurrent => Thread.CurrentThread == thread;

        internal void Post(Action a)
        {
            NoteActivity();
            lock (queue) { queue.Enqueue(a); Monitor.PulseAll(queue); }
        }

        static void NoteActivity() => Interlocked.Exchange(ref lastActivity, Stopwatch.GetTimestamp());

        // Runs a on the main thread and waits for it; what it throws comes back to the caller (as a crash unless an ArgumentException).
        internal void Run(Action a)
        {
            if (IsCurrent) { a(); return; }
            Exception error = null;
            var done = new ManualResetEventSlim();
            Post(() => { try { a(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            if (!done.Wait(30000)) throw new InvalidOperationException("The app is not responding: its main thread is blocked");
            if (error is ArgumentException) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(error);
            if (error != null) throw new InvalidOperationException("The app crashed: " + error.Message, error);
        }

        internal void Quit()
        {
            lock (queue) { running = false; Monitor.PulseAll(queue); }
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new Sync(this));
            while (true)
            {
                Action a;
                lock (queue)
                {
                    while (running && queue.Count == 0) Monitor.Wait(queue);
                    if (!running) return;
                    a = queue.Dequeue();
                    busy = true;
                }
                try { a(); }
                catch (Exception e) { lock (queue) Crash ??= e; }
                NoteActivity();
                lock (queue) { busy = false; Monitor.PulseAll(queue); }
            }
        }

        // True once the queue is empty, nothing runs and no HTTP request is in flight, quietly for 40 ms, or, while an
        // async void method of the app is still pending (one that waits on a long timer), for a second or until a second
        // has passed (playback posts its progress every second); false when timeoutMs passes first.
        internal bool Idle(int timeoutMs)
        {
            var start = Stopwatch.GetTimestamp();
            var end = start + timeoutMs * Stopwatch.Frequency / 1000;
            lock (queue)
                while (true)
                {
                    var quiet = (Stopwatch.GetTimestamp() - Interlocked.Read(ref lastActivity)) * 1000 / Stopwatch.Frequency;
                    var waited = (Stopwatch.GetTimestamp() - start) * 1000 / Stopwatch.Frequency;
                    if (queue.Count == 0 && !busy && HttpWatch.Active == 0 && quiet >= (ops == 0 ? 40 : Math.Max(40, 1000 - waited))) return true;
                    var left = (end - Stopwatch.GetTimestamp()) * 1000 / Stopwatch.Frequency;
                    if (left <= 0) return false;
                    Monitor.Wait(queue, (int)Math.Min(left, 20));
                }
        }

        sealed class Sync : SynchronizationContext
        {
            readonly Looper looper;
            internal Sync(Looper looper) { this.looper = looper; }
            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => looper.Run(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
            public override void OperationStarted()
            {
                NoteActivity();
                Interlocked.Increment(ref looper.ops);
            }

            public override void OperationCompleted()
            {
                NoteActivity();
                Interlocked.Decrement(ref looper.ops);
            }
        }

        // Counts the HTTP requests in flight, from the diagnostic events of System.Net.Http.
        sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            internal static int Active;

            public void OnNext(DiagnosticListener value)
            {
                if (value.Name == "HttpHandlerDiagnosticListener") value.Subscribe(this);
            }

            public void OnNext(KeyValuePair<string, object> value)
            {
                NoteActivity();
                if (value.Key == "System.Net.Http.HttpRequestOut.Start") Interlocked.Increment(ref Active);
                else if (value.Key == "System.Net.Http.HttpRequestOut.Stop") Interlocked.Decrement(ref Active);
            }

            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;
        int generation;

        public Handler(Looper looper) { this.looper = looper; }

        public bool Post(Action action)
        {
            var g = generation;
            looper.Post(() => { if (g == generation) action(); });
            // Always true, even after the looper has quit, where Android's Handler returns false
            // once its looper is quitting.
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            var g = generation;
            System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => looper.Post(() => { if (g == generation) action(); }));
            return true;
        }

        /// <summary>
        /// The token is ignored: every callback this handler posted before the call is dropped,
        /// where Android, given a non-null token, drops only the messages with that object.
        /// </summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) => generation++;
    }
}
