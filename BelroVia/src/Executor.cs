/*
 * Runs a queue of steps in order, pausing the run whenever a step hands back a callback. Invoke
 * peeks at the head, asks it for an ExecuteInvoker and dequeues it. A null result means the step
 * finished on its own, so the loop moves on. A non-null result is called with this executor and
 * the loop stops; resuming is left to whoever calls Invoke again. Once the queue empties, the
 * private EndValidate step is added once so that EndInvoke subscribers run after the last step.
 * NetworkFaild lets steps report network failures to listeners.
 */
using System;
using System.Collections.Generic;
using Carpa.Collections;
using AllaLia.Proxy;
using Carpa.Windows.Controls;
using System.Windows;

namespace BelroVia
{
    public class NetworkFaildEventArgs : EventArgs
    {
        public NetworkFaildEventArgs(string message, IControl control)
        {
            this.FaildMessage = message;
            this.Control = control;
        }
        /// <summary>
        /// Leaves Control null, so handlers must not assume a control is attached.
        /// </summary>
        public NetworkFaildEventArgs(string message)
        {
            this.FaildMessage = message;
        }
        public string FaildMessage { get; private set; }
        public IControl Control { get; private set; }
    }
    public class Executor
    {
        public event ExecuteInvoker EndInvoke;
        public event EventHandler<NetworkFaildEventArgs> NetworkFaild;
        private EndValidate end;
        public Executor(Queue<IExecuteInvoker> queue)
        {
            this.end = new EndValidate(this);
            this.Queue = queue ?? new Queue<IExecuteInvoker>();
        }
        public Queue<IExecuteInvoker> Queue { get; private set; }
        public void Invoke()
        {
            var queue = this.Queue;
            bool invoked = true;
            // The head is dequeued only after BeginInvoke returns, so a step whose BeginInvoke
            // throws stays at the head.
            while (queue.Count > 0)
            {
                var executer = queue.Peek();
                var invoker = executer.BeginInvoke();
                queue.Dequeue();
                if (invoker == null) { invoked = true; }
                else
                {
                    invoked = false;
                    // The step is already dequeued, so resuming with Invoke continues from the
                    // next step and does not repeat this one.
                    invoker(this);
                    break;
                }
            }
            // Adds the end step only when the queue is empty, EndInvoke has subscribers and it was
            // not added before.
            this.end.Enqueue(queue);
            // Recurses only when every step finished synchronously and the end step was just
            // added, which runs EndInvoke right away. After a paused step, the end step waits for
            // the next Invoke.
            if (invoked && queue.Count > 0) { this.Invoke(); }
        }
        public void NetworkFaildInvoke(string message, IControl control)
        {
            if (this.NetworkFaild != null)
            {
                this.NetworkFaild(this, new NetworkFaildEventArgs(message, control));
            }
        }
        public void NetworkFaildInvoke(string message)
        {
            if (this.NetworkFaild != null)
            {
                this.NetworkFaild(this, new NetworkFaildEventArgs(message));
            }
        }
        private class EndValidate : IExecuteInvoker
        {
            private Executor exe;
            public EndValidate(Executor exe) { this.exe = exe; }
            public void Enqueue(Queue<IExecuteInvoker> queue)
            {
                if (queue.Count == 0 && this.exe.appendEndInvoke == false && this.exe.EndInvoke != null)
                {
                    this.exe.appendEndInvoke = true;
                    queue.Enqueue(this);
                }
            }
            /// <summary>
            /// Handing back EndInvoke makes the normal loop call it as if it were a paused step.
            /// </summary>
            public ExecuteInvoker BeginInvoke() { return this.exe.EndInvoke; }
        }
        /// <summary>
        /// Once set, this is never reset, so EndInvoke fires at most once per executor.
        /// </summary>
        private bool appendEndInvoke = false;
    }
}
