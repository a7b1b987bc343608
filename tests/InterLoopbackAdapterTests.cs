/*
 * Runs the InterLoopbackAdapter program on TRI request lines and checks its printed output: a
 * message sent from one mapped port is enqueued for the components on every other mapped port,
 * mapping needs a running test case and a port that test case listed, a component mapped twice
 * gets each message twice, and some operations are only logged yet answer OK. Each request prints
 * "operation: OK" or "operation: FAILED" from the channel, and Programs.Enqueued keeps only the
 * EnqueueMessage lines, in their order.
 */
using System.Linq;
using Xunit;

namespace LoopbackTests
{
    public class InterLoopbackAdapterTests
    {
        /// <summary>
        /// A test case with components mapped to P1, P2 and P3, and nothing mapped to P4.
        /// </summary>
        private static readonly string[] s_testCase =
        {
            "TriExecuteTestCase TC_Loop system.P1,system.P2,system.P3,system.P4",
            "TriMap mtc.p1 system.P1",
            "TriMap ptc1.p2 system.P2",
            "TriMap ptc2.p3 system.P3",
        };

        /// <summary>
        /// Drops the exit code, for tests that only look at the output.
        /// </summary>
        private static string Run(params string[] lines)
        {
            return Programs.Run("InterLoopbackAdapter", lines).Output;
        }

        [Fact]
        public void SessionRunsTheTestCaseAndEndsWithTheInput()
        {
            var (sOutput, nExitCode) = Programs.Run("InterLoopbackAdapter",
                new[] { "TriExecuteTestCase TC_Loop system.P1", "TriEndTestCase" });

            // Since . does not match a newline, each expected line must directly follow the one
            // before it, with any prefix allowed on that line.
            Assert.Matches("TRI Connection established.*\n.*Testcase has started: TC_Loop\n.*"
                + "TriExecuteTestCase: OK\n.*Testcase has ended: TC_Loop\n.*TriEndTestCase: OK\n.*TRI Connection closed", sOutput);
            Assert.Equal(0, nExitCode);
        }

        [Theory]
        [InlineData("TriSend mtc system.P1 - hello")]
        [InlineData("TriSendBC mtc system.P1 hello")]
        [InlineData("TriSendMC mtc system.P1 - hello")]
        public void MessageReachesTheComponentsOfEveryOtherMappedPort(string sSend)
        {
            // Worked case: mtc sends on P1, so P2 and P3 deliver to ptc1 and ptc2, P1 itself gets
            // no copy, and P4, mapped to nothing, yields nothing; the "-" address reads as null
            // and prints as "-".
            string sOutput = Run(s_testCase.Append(sSend).ToArray());

            Assert.Equal(new[] { "EnqueueMessage P2 ptc1 - hello", "EnqueueMessage P3 ptc2 - hello" },
                Programs.Enqueued(sOutput));
        }

        [Theory]
        [InlineData("TriMap ptc1.p2 system.P2")]
        [InlineData("TriExecuteTestCase TC_Loop system.P2\nTriEndTestCase\nTriMap ptc1.p2 system.P2")]
        [InlineData("TriExecuteTestCase TC_Loop system.P2\nTriSAReset\nTriMap ptc1.p2 system.P2")]
        public void MapOutOfTestCaseFails(string sLines)
        {
            // Covers a test case never started, one that has ended, and one reset before the map.
            string sOutput = Run(sLines.Split('\n'));

            Assert.Contains("Out of test case", sOutput);
            Assert.Contains("TriMap: FAILED", sOutput);
        }

        [Fact]
        public void MapToUnknownPortFails()
        {
            string sOutput = Run(s_testCase.Append("TriMap ptc1.p2 system.P9").ToArray());

            Assert.Contains("TriMap: Unknown port", sOutput);
            Assert.Contains("TriMap: FAILED", sOutput);
        }

        [Theory]
        [InlineData("TriUnmap ptc1.p2 system.P2")]
        [InlineData("TriUnmapParam ptc1.p2 system.P2 -")]
        public void ComponentMappedTwiceGetsEachMessageTwiceUntilUnmappedOnce(string sUnmap)
        {
            // ptc1 is now mapped to P2 twice, so "one" reaches it twice; one unmap removes a
            // single mapping, so "two" reaches it once, and the expected list also puts P2's
            // copies before P3's.
            string sOutput = Run(s_testCase.Concat(new[]
            {
                "TriMap ptc1.p2 system.P2", "TriSend mtc system.P1 - one", sUnmap, "TriSend mtc system.P1 - two",
            }).ToArray());

            Assert.Equal(new[]
            {
                "EnqueueMessage P2 ptc1 - one", "EnqueueMessage P2 ptc1 - one", "EnqueueMessage P3 ptc2 - one",
                "EnqueueMessage P2 ptc1 - two", "EnqueueMessage P3 ptc2 - two",
            }, Programs.Enqueued(sOutput));
        }

        [Theory]
        [InlineData("TriMapParam ptc1.p2 system.P2 -")]
        [InlineData("TriStaticMap ptc1.p2 system.P2")]
        public void OtherMapFormsMapAsTriMap(string sMap)
        {
            string sOutput = Run("TriExecuteTestCase TC_Loop system.P1,system.P2", sMap, "TriSend mtc system.P1 - hello");

            Assert.Equal(new[] { "EnqueueMessage P2 ptc1 - hello" }, Programs.Enqueued(sOutput));
        }

        [Theory]
        [InlineData("TriCall mtc system.P1 - Ping -", "TriCall not implemented")]
        [InlineData("TriSutActionInformal press the red button", "TriSutActionInformal: press the red button")]
        [InlineData("TriExternalFunction F_Sum - -", "TriExternal function not implemented for: F_Sum")]
        [InlineData("TriStartTimer - -", "TriStartTimer: OK")]
        [InlineData("TriReadClock", "TriReadClock: OK 0")]
        public void OperationsThatAreOnlyLoggedAnswerOk(string sRequest, string sLogged)
        {
            // No test case is started first; TriReadClock's out value prints after its status, as
            // "OK 0".
            string sOutput = Run(sRequest);

            Assert.Contains(sLogged, sOutput);
            Assert.Contains(sRequest.Split(' ')[0] + ": OK", sOutput);
        }
    }
}
