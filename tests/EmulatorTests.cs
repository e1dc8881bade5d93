/*
 * Checks the debug commands against the Board behind the serial port once a program is downloaded.
 * E steps one cycle and is echoed, R answers R with the cycle count, P answers the period in four
 * bytes, and other bytes are echoed. Replies come back through DataReceived on a background
 * thread, so the tests that read them pump messages with waitFor until a flag clears or a box
 * fills.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SystemC.Tests
{
    public class EmulatorTests : FormFixture
    {
        public EmulatorTests()
        {
            // xUnit builds a new instance for each test, so each test starts with a fresh download
            // and zero cycles.
            download(GoodProgram);
        }

        [Fact]
        public void stopAndStartAreAcknowledgedByTheBoard()
        {
            call("stopDebug");
            waitFor(() => !(bool)get("stopFlag"));
            Assert.True(control("startDebugButton").Enabled);
            Assert.True(control("stepDebugButton").Enabled);

            call("startDebug");
            waitFor(() => !(bool)get("startFlag"));
            Assert.EndsWith("Stopping\r\nStarting\r\n", control("systemCOutputTextBox").Text);
            Assert.True(control("stopDebugButton").Enabled);
        }

        [Fact]
        public void stepWaitsForEachCycleToBeAcknowledged()
        {
            control("stepDebugTextBox").Text = "3";

            // The assertion follows at once, so the click returns only after each cycle's echo has
            // come back.
            call("stepDebugButton_Click", null, EventArgs.Empty);

            Assert.EndsWith("Stepping 0\r\nStepping Ack\r\nStepping 1\r\nStepping Ack\r\nStepping 2\r\nStepping Ack\r\n", control("systemCOutputTextBox").Text);

            // A restarted emulator takes the step as part of a new program and sends no echo.
            File.WriteAllText("emulator.restarted", "");
            // The Board deletes the file and restarts its program count, so the E byte is taken as
            // program and gets no echo. The step then gives up after its first cycle, even though
            // the box still asks for 3.
            call("stepDebugButton_Click", null, EventArgs.Empty);

            Assert.EndsWith("Stepping 0\r\nNo Stepping Ack\r\n", control("systemCOutputTextBox").Text);
            Assert.False((bool)get("stepFlag"));
        }

        [Fact]
        public void readShowsTheCyclesSteppedInTheUartBox()
        {
            control("stepDebugTextBox").Text = "2";
            call("stepDebugButton_Click", null, EventArgs.Empty);

            call("readDebugButton_Click", null, EventArgs.Empty);
            waitFor(() => control("serialOutputTextBox").Text.Length > 0);

            // After two steps the Board answers R2 followed by CRLF, and the box shows that reply
            // without the leading R.
            Assert.Equal("2\r\n", control("serialOutputTextBox").Text);
            Assert.False((bool)get("readFlag"));
        }

        [Fact]
        public void profileShowsTheSpeedOfTheDownloadedProgram()
        {
            call("profileEmulator");
            waitFor(() => control("profileLabelInfo").Text.Length > 0);

            // The board stand-in takes ten clock cycles for each non-zero byte of the program, and ten
            // more: 500 here, whose low byte is above 127.
            int period = 10 + 10 * GoodProgram.Count(c => c != 0);
            // With 49 program characters the period is 500, so 100000000 / 500 / 1000 gives 200
            // KHz.
            Assert.Equal(100000000 / period / 1000 + " KHz\r\n", control("profileLabelInfo").Text);
        }

        [Fact]
        public void sendEchoesOneCharacterAndRefusesAnEmptyBox()
        {
            control("serialTextBox").Text = "x";
            call("sendSerialButton_Click", null, EventArgs.Empty);
            waitFor(() => control("serialOutputTextBox").Text.Length > 0);
            Assert.Equal("x", control("serialOutputTextBox").Text);

            control("serialTextBox").Text = "";
            call("sendSerialButton_Click", null, EventArgs.Empty);
            Assert.EndsWith("Too many characters to send\r\n", control("systemCOutputTextBox").Text);
        }

        [Fact]
        public void profileNamesTheUnitByTheSpeed()
        {
            Assert.Equal("500 Hz\r\n", profile(200000));
            Assert.Equal("100 KHz\r\n", profile(1000));
            // 100000000 / 99 is 1010101 Hz, shown as 1 MHz, so the figure is cut down to whole
            // units.
            Assert.Equal("1 MHz\r\n", profile(99));
        }

        /* the profile label for a period in 100 MHz clock cycles */
        private string profile(int period)
        {
            set("intBuff", new byte[] { (byte)(period >> 24), (byte)(period >> 16), (byte)(period >> 8), (byte)period });
            call("DisplayProfile", null, EventArgs.Empty);
            return control("profileLabelInfo").Text;
        }
    }
}
