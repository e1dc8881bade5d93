using System;
using System.Text;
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
        public void onlyThePreamble6425InMachineOrderIsSuccess()
        {
            Assert.True((bool)call("compilePacketSuccess", BitConverter.GetBytes(6425)));
            Assert.False((bool)call("compilePacketSuccess", BitConverter.GetBytes(0)));
            Assert.False((bool)call("compilePacketSuccess", new byte[] { 0, 0, 0x19, 0x19 }));
        }
    }
}
