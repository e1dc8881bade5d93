/*
 * Checks the compile path from the Compile button to programState, the binary and the log, against
 * the compile server that FormFixture starts and against one-off servers. The compile helper waits
 * until programState reaches 2 or more, so success (2) and refusal (3) both end the wait. The
 * one-off servers listen on another loopback address in the same subnet, which is put into
 * COMPILE_SERVER only while the compile runs.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace SystemC.Tests
{
    public class CompileTests : FormFixture
    {
        [Fact]
        public void compilingAGoodProgramGivesItsBinaryAndEnablesDownload()
        {
            compile(GoodProgram);

            Assert.Equal(2, get("programState"));
            Assert.True((bool)get("validSystemBinary"));
            byte[] binary = (byte[])get("systemBinaryToSend");
            Assert.Equal(1500, binary.Length);
            // The server pads the source with zeros to 1500 bytes, so the binary starts with the
            // program text itself.
            Assert.Equal(GoodProgram, Encoding.ASCII.GetString(binary, 0, GoodProgram.Length));
            Assert.Contains("Connected!\r\nSending SystemC Source...", control("outputLogTextBox").Text);
            Assert.True(control("downloadButton").Enabled);
        }

        [Fact]
        public void compilingAProgramWithoutScMainShowsTheServerErrors()
        {
            compile("int main() { return 0; }");

            Assert.Equal(3, get("programState"));
            Assert.False((bool)get("validSystemBinary"));
            Assert.Contains("error: sc_main is not defined", control("outputLogTextBox").Text);
            Assert.True(control("compileButton").Enabled);
            Assert.False(control("downloadButton").Enabled);
        }

        [Fact]
        public void aReplyInTwoPartsIsReadWhole()
        {
            byte[] binary = new byte[1500];
            // The non-zero last byte shows that the end of the binary, sent after a pause, was
            // read rather than left as zeros.
            binary[1499] = 7;

            compileWithServerReplying(binary);

            Assert.Equal(2, get("programState"));
            Assert.Equal(binary, (byte[])get("systemBinaryToSend"));
        }

        [Fact]
        public void aBinaryOfAnotherSizeThanTheBoardTakesIsRefused()
        {
            compileWithServerReplying(new byte[1200]);

            Assert.Equal(3, get("programState"));
            Assert.False((bool)get("validSystemBinary"));
            Assert.Contains("The binary is 1200 bytes, but the board takes 1500", control("outputLogTextBox").Text);
            Assert.False(control("downloadButton").Enabled);
        }

        /* compiles against a server that sends the success preamble, then the binary a moment later */
        private void compileWithServerReplying(byte[] binary)
        {
            string standIn = Environment.GetEnvironmentVariable("COMPILE_SERVER");
            // The stand-in's address never ends in 255.
            string address = standIn.Substring(0, standIn.LastIndexOf('.')) + ".255";
            TcpListener listener = new TcpListener(IPAddress.Parse(address), 10000);
            listener.Start();
            Thread server = new Thread(() =>
            {
                using (Socket client = listener.AcceptSocket())
                {
                    byte[] length = new byte[4];
                    client.Receive(length);
                    client.Send(length);
                    for (int left = BitConverter.ToInt32(length, 0); left > 0; left -= client.Receive(new byte[left]))
                    {
                    }
                    client.Send(BitConverter.GetBytes(6425));
                    // The pause lets the form see the preamble before the rest of the reply
                    // arrives.
                    Thread.Sleep(100);
                    client.Send(binary);
                }
            });
            server.Start();
            try
            {
                Environment.SetEnvironmentVariable("COMPILE_SERVER", address);
                compile(GoodProgram);
            }
            finally
            {
                // Restored in finally, so a timed-out compile does not leave later tests talking
                // to this address.
                Environment.SetEnvironmentVariable("COMPILE_SERVER", standIn);
                listener.Stop();
            }
        }

        [Fact]
        public void onlyThePreamble6425InMachineOrderIsSuccess()
        {
            Assert.True((bool)call("compilePacketSuccess", BitConverter.GetBytes(6425)));
            Assert.False((bool)call("compilePacketSuccess", BitConverter.GetBytes(0)));
            // 6425 is 0x1919, which BitConverter gives as 19 19 00 00 on a little-endian machine;
            // this array holds the same value most significant first and must be refused.
            Assert.False((bool)call("compilePacketSuccess", new byte[] { 0, 0, 0x19, 0x19 }));
        }
    }
}
