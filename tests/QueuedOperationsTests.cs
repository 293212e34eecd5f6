/*
 * Checks the queued-operation screens: the listing and a detail page with its error text. Starting
 * waiting task 2 must move it to Queued, so a later cancel is refused with OperationNotWaiting.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class QueuedOperationsTests : PanelTest
    {
        public QueuedOperationsTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ScheduledTasksAreListedAndShown()
        {
            Assert.Contains("QueuedOperationGridContainer", Get("QueuedOperations/Index"));
            Assert.Contains("Create DNS Zone", Get("QueuedOperations/ListQueuedOperations"));
            Assert.Contains("Zone already exists", Get("QueuedOperations/QueuedOperationDetail/3"));
        }

        [Fact]
        public void WaitingTaskIsStartedOnceOnly()
        {
            Assert.Contains("\"ErrorDescription\":\"\"", Post("QueuedOperations/StartOperation", new Dictionary<string, string> { { "id", "2" } }));
            Assert.Contains(">Queued<", Get("QueuedOperations/QueuedOperationDetail/2"));
            // Cancel applies only to waiting tasks, so once started the same task must be refused.
            Assert.Contains("OperationNotWaiting", Post("QueuedOperations/CancelOperation", new Dictionary<string, string> { { "id", "2" } }));
        }
    }
}
