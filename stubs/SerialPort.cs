// Stand-in for System.IO.Ports.SerialPort: Mono cannot open a pseudo-terminal as a serial port and
// never raises DataReceived. The far end of this line is the board stand-in in Board.cs.
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        // the board at the far end, and the bytes it has sent that are not read yet
        private Board board;
        private Queue<byte> received = new Queue<byte>();

        public string PortName { get; set; } = "COM1";
        public int BaudRate { get; set; } = 9600;
        public bool IsOpen { get; private set; }
        public event SerialDataReceivedEventHandler DataReceived;

        /* constructor */
        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        /* connects the board and starts the thread that raises DataReceived */
        public void Open()
        {
            board = new Board();
            IsOpen = true;
            Thread receiveThread = new Thread(raiseDataReceived);
            receiveThread.IsBackground = true;
            receiveThread.Start();
        }

        /* closes the line */
        public void Close()
        {
            lock (received)
            {
                IsOpen = false;
                Monitor.PulseAll(received);
            }
        }

        /* closes the line when the form's components are disposed */
        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }

        /* sends bytes to the board, which queues its replies */
        public void Write(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                for (int i = offset; i < offset + count; i++)
                {
                    foreach (byte reply in board.receive(buffer[i]))
                    {
                        received.Enqueue(reply);
                    }
                }
                Monitor.PulseAll(received);
            }
        }

        /* sends one byte for each char */
        public void Write(char[] buffer, int offset, int count)
        {
            byte[] bytes = new byte[count];
            for (int i = 0; i < count; i++)
            {
                bytes[i] = (byte)buffer[offset + i];
            }
            Write(bytes, 0, count);
        }

        /* sends a string */
        public void Write(string text)
        {
            Write(text.ToCharArray(), 0, text.Length);
        }

        /* waits for one byte and takes it */
        public int ReadByte()
        {
            lock (received)
            {
                while (received.Count == 0)
                {
                    Monitor.Wait(received);
                }
                return received.Dequeue();
            }
        }

        /* waits for a byte, then takes up to count waiting bytes */
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                while (received.Count == 0)
                {
                    Monitor.Wait(received);
                }
                int read = 0;
                while (read < count && received.Count > 0)
                {
                    buffer[offset + read++] = received.Dequeue();
                }
                return read;
            }
        }

        /* takes every waiting byte */
        public string ReadExisting()
        {
            StringBuilder text = new StringBuilder();
            lock (received)
            {
                while (received.Count > 0)
                {
                    text.Append((char)received.Dequeue());
                }
            }
            return text.ToString();
        }

        /* raises DataReceived a few milliseconds after bytes arrive, and again while any are left */
        private void raiseDataReceived()
        {
            while (true)
            {
                lock (received)
                {
                    while (IsOpen && received.Count == 0)
                    {
                        Monitor.Wait(received);
                    }
                    if (!IsOpen)
                    {
                        return;
                    }
                }
                Thread.Sleep(5);
                DataReceived?.Invoke(this, null);
            }
        }
    }
}
