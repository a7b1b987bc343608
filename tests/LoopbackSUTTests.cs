/*
 * Runs the LoopbackSUT program on request lines and checks that a sent message is enqueued back on
 * its own port for the same component, and that an unsupported operation is reported without
 * ending the session.
 */
using Xunit;

namespace LoopbackTests
{
    public class LoopbackSUTTests
    {
        [Fact]
        public void SentMessageComesBackOnTheSamePortForTheSameComponent()
        {
            var (sOutput, nExitCode) = Programs.Run("LoopbackSUT", new[]
            {
                "TriExecuteTestCase TC_Echo system.P1",
                "TriMap mtc.p1 system.P1",
                "TriSend mtc system.P1 sut1 hello",
                "TriUnmap mtc.p1 system.P1",
                "TriEndTestCase",
            });

            Assert.Matches("Test case TC_Echo has started\n.*\nTriMap: OK\nEnqueueMessage P1 mtc sut1 hello\n"
                + "TriSend: OK\nTriUnmap: OK\nTest case TC_Echo has ended.\n", sOutput);
            Assert.Equal(0, nExitCode);
        }

        [Fact]
        public void UnsupportedOperationIsReportedAndTheSessionGoesOn()
        {
            var (sOutput, _) = Programs.Run("LoopbackSUT", new[]
            {
                "TriSendBC mtc system.P1 hello",
                "TriSend mtc system.P1 - hello",
            });

            // The channel's reader catches the exception for that one line, so no status line
            // prints for it and the next TriSend still runs.
            Assert.Contains("TRI error: The method or operation is not implemented.", sOutput);
            Assert.DoesNotContain("TriSendBC: OK", sOutput);
            Assert.Equal(new[] { "EnqueueMessage P1 mtc - hello" }, Programs.Enqueued(sOutput));
        }
    }
}
