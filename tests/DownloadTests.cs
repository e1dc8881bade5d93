/*
 * Checks downloading a compiled program. The helpers call downloadMe and downloadTimer_Tick
 * directly rather than waiting on the timer. boardProgram uses reflection through the serial
 * port's board field to read the 1500 bytes that the Board kept as its program. Comparing those
 * bytes with systemBinaryToSend shows that the whole binary crossed the line.
 */
using System;
using System.Diagnostics;
using System.IO;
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
            // board stays null until the port is opened, so this throws when no download has run.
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
            // An XMD that ends before its prompt, as it does when it cannot open the system.
            string xmdDir = Path.Combine(Path.GetTempPath(), "xmd-" + Guid.NewGuid());
            Directory.CreateDirectory(xmdDir);
            File.WriteAllText(Path.Combine(xmdDir, "xmd.exe"), "#!/bin/sh\necho 'ERROR: cannot open system.xmp'\n");
            // The script runs only with its execute bit set, and WaitForExit makes sure the bit is
            // set before the download starts.
            Process.Start("chmod", "+x " + Path.Combine(xmdDir, "xmd.exe")).WaitForExit();
            compile(GoodProgram);
            // This sets both folders; the next line then replaces only the XMD folder, so iMPACT
            // still comes from the stubs folder.
            useToolStandIns();
            ((impactXMDDialog)get("xilinxDirDialog")).setXmdDir(xmdDir);

            call("downloadMe");
            call("downloadTimer_Tick", null, EventArgs.Empty);
            // The folder is deleted before the asserts, so it goes even when one of them fails.
            Directory.Delete(xmdDir, true);

            Assert.Contains("ERROR: cannot open system.xmp", control("systemCOutputTextBox").Text);
            Assert.EndsWith("XMD Error: xmd ended before its prompt\r\n", control("systemCOutputTextBox").Text);
            // Back in state 2, the same binary can be downloaded again without a new compile.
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
