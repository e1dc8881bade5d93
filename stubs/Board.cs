// Stand-in for the Spartan-3E board running the SystemC emulator, at the far end of the serial
// port stand-in. The first 1500 bytes after the port opens, or after the XMD stand-in has run the
// emulator again, are the program image; each later byte is a debug command or UART input.
using System.Text;

namespace System.IO.Ports
{
    internal class Board
    {
        // the file that the XMD stand-in writes when it runs the emulator
        private const string EmulatorRestarted = "emulator.restarted";

        private byte[] program = new byte[1500];
        private int programLength;
        private int cycles;

        /* takes one byte from the line and returns the board's reply */
        public byte[] receive(byte b)
        {
            if (File.Exists(EmulatorRestarted))
            {
                File.Delete(EmulatorRestarted);
                programLength = 0;
                cycles = 0;
            }
            if (programLength < program.Length)
            {
                program[programLength++] = b;
                return new byte[0];
            }
            switch ((char)b)
            {
                // step: one emulated cycle
                case 'E':
                    cycles++;
                    return new byte[] { b };
                // read: the outputs, the number of cycles stepped
                case 'R':
                    return Encoding.ASCII.GetBytes("R" + cycles + "\r\n");
                // profile: one emulated cycle's period in 100 MHz clock cycles, most significant first
                case 'P':
                    int period = 10;
                    foreach (byte programByte in program)
                    {
                        period += programByte == 0 ? 0 : 10;
                    }
                    return new byte[] { b, (byte)(period >> 24), (byte)(period >> 16), (byte)(period >> 8), (byte)period };
                // start and stop are echoed, and the program echoes UART input
                default:
                    return new byte[] { b };
            }
        }
    }
}
