using System;
using System.Reflection;
using Xunit;

namespace SystemC.Tests
{
    public class DownloadTests : FormFixture
    {
        /* the program image that the board stand-in received */
        private byte[] boardProgram()
        {
            object port = get("serialPort1");
            object board = port.GetType().GetField("board", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(port);
            return (byte[])board.GetType().GetField("program", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(board);
        }

        [Fact]
        public void downloadProgramsTheBoardAndSendsTheBinary()
        {
            download(GoodProgram);

            Assert.Equal(4, get("programState"));
            Assert.Equal((byte[])get("systemBinaryToSend"), boardProgram());
            string debugOutput = control("systemCOutputTextBox").Text;
            Assert.Contains("impact> program -p 1", debugOutput);
            Assert.Contains("Sending SystemC bytecode...", debugOutput);
            Assert.True(control("stopDebugButton").Enabled);
        }

        [Fact]
        public void aFailedDownloadReturnsToTheCompiledState()
        {
            compile(GoodProgram);
            call("disableControls");
            set("downloadDone", true);
            set("downloadSuccess", false);

            call("downloadTimer_Tick", null, EventArgs.Empty);

            Assert.Equal(2, get("programState"));
            Assert.True(control("downloadButton").Enabled);
            Assert.True(control("compileButton").Enabled);
        }

        [Fact]
        public void compileAndDownloadDoesBothInTurn()
        {
            useToolStandIns();
            control("codeTextBox").Text = GoodProgram;
            set("fileHasBeenSaved", true);

            call("compileAndDownloadToBoardToolStripMenuItem_Click", null, EventArgs.Empty);
            waitFor(() => (int)get("programState") == 4);

            // A compile still waiting to be drawn would put the window back in the compiled state.
            Assert.False((bool)get("compilerDone"));
            Assert.Equal((byte[])get("systemBinaryToSend"), boardProgram());
        }
    }
}
