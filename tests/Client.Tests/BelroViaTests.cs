using System.Collections.Generic;
using BelroVia;
using Xunit;

namespace Client.Tests
{
    public class BelroViaTests
    {
        private class Step : IExecuteInvoker
        {
            private readonly List<string> log;
            private readonly string name;
            private readonly bool waits;

            public Step(List<string> log, string name, bool waits)
            {
                this.log = log;
                this.name = name;
                this.waits = waits;
            }

            public ExecuteInvoker BeginInvoke()
            {
                this.log.Add(this.name);
                if (!this.waits)
                {
                    return null;
                }
                // An asynchronous step: the run goes on when its reply calls Invoke again.
                return e => this.log.Add(this.name + " waits");
            }
        }

        [Fact]
        public void ValidationStepsRunInOrderAndWaitForAnAsynchronousStep()
        {
            List<string> log = new List<string>();
            Queue<IExecuteInvoker> queue = new Queue<IExecuteInvoker>();
            queue.Enqueue(new Step(log, "a", false));
            queue.Enqueue(new Step(log, "b", true));
            queue.Enqueue(new Step(log, "c", false));
            Executor executor = new Executor(queue);
            executor.EndInvoke += e => log.Add("end");

            executor.Invoke();
            Assert.Equal(new[] { "a", "b", "b waits" }, log);

            executor.Invoke();
            Assert.Equal(new[] { "a", "b", "b waits", "c", "end" }, log);
        }
    }
}
