/*
 * Checks the editor state, the tool folders found at load, saving, closing a file and closing the
 * window, all on a form that has not downloaded anything. Each test reaches Form1's private
 * handlers and fields through FormFixture. The tests that change the process PATH or create a file
 * put the PATH back or delete the file afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SystemC.Tests
{
    public class FileTests : FormFixture
    {
        [Fact]
        public void typingEnablesCompileAndClearingReturnsToStart()
        {
            control("codeTextBox").Text = GoodProgram;
            // Any text puts the form in state 1; emptying the editor takes it back to 0.
            Assert.Equal(1, get("programState"));
            Assert.True(control("compileButton").Enabled);
            Assert.False((bool)get("fileHasBeenSaved"));

            control("codeTextBox").Text = "";
            Assert.Equal(0, get("programState"));
            Assert.False(control("compileButton").Enabled);
        }

        [Fact]
        public void loadTakesTheLastMatchingPathEntryForEachTool()
        {
            string path = Environment.GetEnvironmentVariable("path");
            // Both ISE entries match and the later D: one wins. Of the EDK entries only the C: one
            // is taken, not the lowercase e: one, so the match is case-sensitive.
            Environment.SetEnvironmentVariable("path", "C:\\Xilinx\\ISE\\bin\\nt;C:\\Xilinx\\EDK\\bin\\nt;D:\\Xilinx\\ISE\\bin\\nt;C:\\Windows;e:\\xilinx\\edk\\bin\\nt");
            try
            {
                call("Form1_Load", null, EventArgs.Empty);
            }
            finally
            {
                // Restored in finally, so a failing load still leaves later tests with the real
                // PATH.
                Environment.SetEnvironmentVariable("path", path);
            }
            impactXMDDialog dialog = (impactXMDDialog)get("xilinxDirDialog");
            Assert.Equal("D:\\Xilinx\\ISE\\bin\\nt", dialog.getImpactDir());
            Assert.Equal("C:\\Xilinx\\EDK\\bin\\nt", dialog.getXmdDir());
            Assert.True(dialog.xilinxPathsDefined());
        }

        [Fact]
        public void saveWritesTheEditorToTheCurrentFile()
        {
            // GetTempFileName creates an empty file, so the assertion reads only what Save wrote.
            string file = Path.GetTempFileName();
            control("codeTextBox").Text = GoodProgram;
            set("currentFileName", file);

            call("saveToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal(GoodProgram, File.ReadAllText(file));
            Assert.True((bool)get("fileHasBeenSaved"));
            File.Delete(file);
        }

        [Fact]
        public void closeClearsTheEditorAndOutputsAndReturnsToStart()
        {
            compile(GoodProgram);
            control("systemCOutputTextBox").Text = "Stopping";
            control("serialOutputTextBox").Text = "3";

            call("closeFileToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal("", control("codeTextBox").Text);
            Assert.Equal("", control("outputLogTextBox").Text);
            Assert.Equal("", control("systemCOutputTextBox").Text);
            Assert.Equal("", control("serialOutputTextBox").Text);
            Assert.Equal(0, get("programState"));
            Assert.False(control("downloadButton").Enabled);
        }

        [Fact]
        public void closingTheWindowBeforeAnyCompileClosesThePort()
        {
            object port = get("serialPort1");
            // The port is opened by reflection, which also connects the Board, because no compile
            // or download has opened it here.
            port.GetType().GetMethod("Open").Invoke(port, null);
            set("fileHasBeenSaved", true);
            // Form1's own handler was added first, so it has run when this one runs.
            bool portOpen = true;
            form.FormClosing += (sender, e) => portOpen = (bool)port.GetType().GetProperty("IsOpen").GetValue(port);

            form.Close();

            // portOpen starts true, so the assertion also fails if the handler never runs.
            Assert.False(portOpen);
        }
    }
}
