// Stand-in for the SystemC compile server: it checks the source and makes the board's program image
// from the source itself, zero-padded to 1500 bytes. It listens on port 10000 of the address in
// COMPILE_SERVER, which the program reads too, or else of 127.0.0.1.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace CompileServer
{
    public static class CompileServer
    {
        /* serves each connection in turn */
        public static void Main()
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(Environment.GetEnvironmentVariable("COMPILE_SERVER") ?? "127.0.0.1"), 10000);
            listener.Start();
            while (true)
            {
                using (Socket client = listener.AcceptSocket())
                {
                    try
                    {
                        compile(client);
                    }
                    catch (SocketException)
                    {
                        // the client went away; serve the next one
                    }
                }
            }
        }

        /* reads the length and the source, and answers with the program image or the errors */
        private static void compile(Socket client)
        {
            byte[] length = receive(client, 4);
            client.Send(length);
            string source = Encoding.ASCII.GetString(receive(client, BitConverter.ToInt32(length, 0)));

            string error = null;
            if (source.IndexOf("sc_main") < 0)
            {
                error = "error: sc_main is not defined\r\n";
            }
            else if (source.Length > 1500)
            {
                error = "error: program is larger than 1500 bytes\r\n";
            }

            byte[] reply;
            if (error == null)
            {
                reply = new byte[4 + 1500];
                BitConverter.GetBytes(6425).CopyTo(reply, 0);
                Encoding.ASCII.GetBytes(source).CopyTo(reply, 4);
            }
            else
            {
                byte[] text = Encoding.UTF8.GetBytes(error);
                reply = new byte[4 + text.Length];
                text.CopyTo(reply, 4);
            }
            client.Send(reply);
        }

        /* reads exactly count bytes */
        private static byte[] receive(Socket client, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = client.Receive(buffer, read, count - read, SocketFlags.None);
                if (n == 0)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                read += n;
            }
            return buffer;
        }
    }
}
