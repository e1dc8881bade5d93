using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.IO.Ports;

namespace SystemC
{
    public partial class Form1 : Form
    {
        // delegate used to put output text on form
        delegate void AddCompileOutputTextCallback(string text);
        delegate void DebugOutputTextCallback(string text);
        delegate void SerialOutputCallback(string text);
        delegate void ProfileLabelCallback(string text);

        // serial port receive state
        private string RxString;
        private char ack;
        /// <summary>
        /// Holds the four period bytes read after a 'P' echo, most significant first.
        /// </summary>
        private byte[] intBuff;

        // client and server object
        private Socket compileClient;
        
        // other form-level variables
        String currentFileName;
        bool fileHasBeenSaved;
        /// <summary>
        /// True only after a compile reply with the success preamble; downloadMe refuses to run
        /// without it.
        /// </summary>
        bool validSystemBinary;

        // state variables
        bool bitStreamDownloaded;
        int numTimesDownloaded;
        byte[] systemBinaryToSend;
        int systemBinarySize;
        /// <summary>
        /// Each command flag is set when its command character is sent. serialPort1_DataReceived
        /// clears it when the board echoes the same character.
        /// </summary>
        bool profileFlag;
        bool stopFlag;
        bool startFlag;
        bool stepFlag;
        bool readFlag;

        // compiler + download monitor vars
        bool compilerRunning;
        /// <summary>
        /// Set by the worker threads and cleared by the timer tick that redraws the controls.
        /// </summary>
        bool compilerDone;
        bool downloadRunning;
        bool downloadDone;
        bool downloadSuccess;

        // variable for XMD directory batch file
        impactXMDDialog xilinxDirDialog;

        // variable to thread the codeTextBox (not thread safe)
        string threadedCodeTextBox;

        // machine state variable
        int programState;

        /* constructor */
        public Form1()
        {
            // initialize
            InitializeComponent();

            // bitstream has not yet been downlaoded
            bitStreamDownloaded = false;
            validSystemBinary = false;
            currentFileName = "";

            profileFlag = false;
            stopFlag = false;
            startFlag = false;
            stepFlag = false;
            readFlag = false;

            intBuff = new byte[4];

            xilinxDirDialog = new impactXMDDialog();

            numTimesDownloaded = 0;

            compilerRunning = false;
            compilerDone = false;
            downloadRunning = false;
            downloadDone = false;
            downloadSuccess = false;

            drawControls(0);
        }

        /* disable controls while compiling and downloading via threads */
        private void disableControls()
        {
            openToolStripMenuItem.Enabled = false;
            downloadSettingsToolStripMenuItem.Enabled = true;

            startDebugButton.Enabled = false;
            stopDebugButton.Enabled = false;
            stepDebugButton.Enabled = false;
            profileDebugButton.Enabled = false;
            readDebugButton.Enabled = false;
            downloadButton.Enabled = false;
            compileButton.Enabled = false;
            sendSerialButton.Enabled = false;
            saveAsToolStripMenuItem.Enabled = false;
            saveToolStripMenuItem.Enabled = false;
            closeFileToolStripMenuItem.Enabled = false;
            compileAndDownloadToBoardToolStripMenuItem.Enabled = false;
            compileToolStripMenuItem1.Enabled = false;
            downloadToBoardToolStripMenuItem.Enabled = false;

            profileEmulatorToolStripMenuItem.Enabled = false;
            startExecutionToolStripMenuItem.Enabled = false;
            stopToolStripMenuItem.Enabled = false;

            greencheckPictureBox.Visible = false;
            redxPictureBox.Visible = false;
            downloadGreenCheckPictureBox.Visible = false;
        }

        /* controls the state of the Form depending on the Form state */
        private void drawControls(int state)
        {
            programState = state;

            // States are 0 no text, 1 text entered, 2 compiled, 3 compile failed, 4 downloaded.
            switch (state)
            {
                // state 0 is starting state
                case 0:
                    openToolStripMenuItem.Enabled = true;
                    downloadSettingsToolStripMenuItem.Enabled = true;

                    startDebugButton.Enabled = false;
                    stopDebugButton.Enabled = false;
                    stepDebugButton.Enabled = false;
                    profileDebugButton.Enabled = false;
                    readDebugButton.Enabled = false;
                    downloadButton.Enabled = false;
                    compileButton.Enabled = false;
                    sendSerialButton.Enabled = false;
                    saveAsToolStripMenuItem.Enabled = false;
                    saveToolStripMenuItem.Enabled = false;
                    closeFileToolStripMenuItem.Enabled = false;
                    compileAndDownloadToBoardToolStripMenuItem.Enabled = false;
                    compileToolStripMenuItem1.Enabled = false;
                    downloadToBoardToolStripMenuItem.Enabled = false;
                    profileEmulatorToolStripMenuItem.Enabled = false;
                    startExecutionToolStripMenuItem.Enabled = false;
                    stopToolStripMenuItem.Enabled = false;

                    greencheckPictureBox.Visible = false;
                    redxPictureBox.Visible = false;
                    downloadGreenCheckPictureBox.Visible = false;
                    break;

                // state 1 is if the user has entered a file
                case 1:
                    openToolStripMenuItem.Enabled = true;
                    compileButton.Enabled = true;
                    compileAndDownloadToBoardToolStripMenuItem.Enabled = true;
                    compileToolStripMenuItem1.Enabled = true;
                    saveAsToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    closeFileToolStripMenuItem.Enabled = true;

                    startDebugButton.Enabled = false;
                    stopDebugButton.Enabled = false;
                    stepDebugButton.Enabled = false;
                    profileDebugButton.Enabled = false;
                    readDebugButton.Enabled = false;
                    downloadButton.Enabled = false;
                    sendSerialButton.Enabled = false;
                    downloadToBoardToolStripMenuItem.Enabled = false;
                    profileEmulatorToolStripMenuItem.Enabled = false;
                    startExecutionToolStripMenuItem.Enabled = false;
                    stopToolStripMenuItem.Enabled = false;

                    greencheckPictureBox.Visible = false;
                    redxPictureBox.Visible = false;
                    downloadGreenCheckPictureBox.Visible = false;
                    break;


                // state 2 is after a successful compile   
                case 2:
                    openToolStripMenuItem.Enabled = true;
                    compileButton.Enabled = true;
                    compileAndDownloadToBoardToolStripMenuItem.Enabled = true;
                    compileToolStripMenuItem1.Enabled = true;
                    saveAsToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    closeFileToolStripMenuItem.Enabled = true;
                    downloadButton.Enabled = true;
                    greencheckPictureBox.Visible = true;
                    downloadToBoardToolStripMenuItem.Enabled = true;

                    startDebugButton.Enabled = false;
                    stopDebugButton.Enabled = false;
                    stepDebugButton.Enabled = false;
                    profileDebugButton.Enabled = false;
                    readDebugButton.Enabled = false;
                    sendSerialButton.Enabled = false;
                    profileEmulatorToolStripMenuItem.Enabled = false;
                    startExecutionToolStripMenuItem.Enabled = false;
                    stopToolStripMenuItem.Enabled = false;

                    redxPictureBox.Visible = false;
                    downloadGreenCheckPictureBox.Visible = false;
                    break;
                
                // state 3 is after unsuccessful compile
                case 3:
                    openToolStripMenuItem.Enabled = true;
                    compileButton.Enabled = true;
                    compileAndDownloadToBoardToolStripMenuItem.Enabled = true;
                    compileToolStripMenuItem1.Enabled = true;
                    saveAsToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    closeFileToolStripMenuItem.Enabled = true;
                    redxPictureBox.Visible = true;

                    startDebugButton.Enabled = false;
                    stopDebugButton.Enabled = false;
                    stepDebugButton.Enabled = false;
                    profileDebugButton.Enabled = false;
                    readDebugButton.Enabled = false;
                    downloadButton.Enabled = false;
                    sendSerialButton.Enabled = false;
                    downloadToBoardToolStripMenuItem.Enabled = false;
                    profileEmulatorToolStripMenuItem.Enabled = false;
                    startExecutionToolStripMenuItem.Enabled = false;
                    stopToolStripMenuItem.Enabled = false;

                    greencheckPictureBox.Visible = false;
                    downloadGreenCheckPictureBox.Visible = false;
                    break;
                
                // state 4 is after a succesful download
                case 4:
                    openToolStripMenuItem.Enabled = true;
                    compileButton.Enabled = true;
                    compileAndDownloadToBoardToolStripMenuItem.Enabled = true;
                    compileToolStripMenuItem1.Enabled = true;
                    saveAsToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    closeFileToolStripMenuItem.Enabled = true;
                    greencheckPictureBox.Visible = true;
                    downloadToBoardToolStripMenuItem.Enabled = true;
                    profileEmulatorToolStripMenuItem.Enabled = true;
                    stopToolStripMenuItem.Enabled = true;
                    downloadGreenCheckPictureBox.Visible = true;

                    stopDebugButton.Enabled = true;
                    profileDebugButton.Enabled = true;
                    downloadButton.Enabled = true;
                    sendSerialButton.Enabled = true;

                    startDebugButton.Enabled = false;
                    stepDebugButton.Enabled = false;
                    readDebugButton.Enabled = false;
                    startExecutionToolStripMenuItem.Enabled = false;

                    redxPictureBox.Visible = false;
                    break;

            }
        }

        /* clears state and output before a new compile */
        private void resetBeforeCompiling()
        {
            validSystemBinary = false;
            fileHasBeenSaved = true;

            profileFlag = false;
            stopFlag = false;
            startFlag = false;
            stepFlag = false;
            readFlag = false;

            // Runs on the compile thread, so clearing goes through the handle helpers, which
            // marshal to the UI thread. An empty string replaces the text rather than appending.
            handleSerialOutputText("");
            handleDebugOutputText("");
            handleProfileInfoLabel("");
        }

        /* there may be PATH variables we can use to find xilinx paths */
        private void checkEnvironmentVariables()
        {
            // get the path variable
            String pathEnvVar;
            pathEnvVar = System.Environment.GetEnvironmentVariable("path");

            // define the paths we care about
            String ISE_STRING = "ISE\\bin\\nt";
            String EDK_STRING = "EDK\\bin\\nt";

            // split on ';'
            String[] paths = pathEnvVar.Split(';');

            // for each path var in the PATH environmental variable
            foreach (String pathVar in paths)
            {
                // A later matching PATH entry replaces an earlier one, so the last match wins. The
                // match is case-sensitive.
                if (pathVar.IndexOf(ISE_STRING) >= 0)
                {
                    xilinxDirDialog.setImpactDir(pathVar);
                }
                if (pathVar.IndexOf(EDK_STRING) >= 0)
                {
                    xilinxDirDialog.setXmdDir(pathVar);
                }
            }
        }

        /* attempts to read from the received compile packet on success / fail */
        private bool compilePacketSuccess(byte[] buffer)
        {
            // converts the first four bytes to int
            int preamble = System.BitConverter.ToInt32(buffer, 0);

            // success preamble
            if (preamble == 6425)
            {
                // Only 6425 in the first four bytes, read in machine byte order, marks success;
                // every other value is treated as a failure packet.
                return true;
            }
            // failure preamble
            return false;
        }

        /* adds text to the form from a thread (not thread safe) */
        private void AddCompileOutputText(string text)
        {
            outputLogTextBox.AppendText(text);
        }

        /* this is thread safe technque to output compile process output */
        private void handleCompileOutputText(string text)
        {
            // True when called from the compile or download thread. Invoke blocks that thread
            // until the UI thread has appended the text.
            if (this.outputLogTextBox.InvokeRequired)
            {
                // create the delegate
                AddCompileOutputTextCallback d = new AddCompileOutputTextCallback(AddCompileOutputText);

                // invoke the delegate to call AddCompileOutputText
                this.Invoke(d, new object[] { text });
            }
            else
            {
                outputLogTextBox.AppendText(text);
            }
        }

        /* adds text to the form from a thread (not thread safe) */
        private void AddDebugOutputText(string text)
        {
            // prevent appending of clear text
            if (text.Length == 0)
            {
                systemCOutputTextBox.Text = text;
            }
            else
            {
                systemCOutputTextBox.AppendText(text);
            }
        }

        private void handleDebugOutputText(string text)
        {
            if (this.systemCOutputTextBox.InvokeRequired)
            {
                // create the delegate
                DebugOutputTextCallback d = new DebugOutputTextCallback(AddDebugOutputText);

                // invoke the delegate to call AddDebugOutputText
                this.Invoke(d, new object[] { text });
            }
            else
            {
                // prevent appending of clear text
                if (text.Length == 0)
                {
                    systemCOutputTextBox.Text = text;
                }
                else
                {
                    systemCOutputTextBox.AppendText(text);
                }
            }
        }

        private void AddSerialOutputText(string text)
        {
            // prevent appending of clear text
            if (text.Length == 0)
            {
                serialOutputTextBox.Text = text;
            }
            else
            {
                serialOutputTextBox.AppendText(text);
            }
        }

        private void handleSerialOutputText(string text)
        {
            if (this.serialOutputTextBox.InvokeRequired)
            {
                // create the delegate
                SerialOutputCallback d = new SerialOutputCallback(AddSerialOutputText);

                // invoke the delegate to call AddSerialOutputText
                this.Invoke(d, new object[] { text });
            }
            else
            {
                // prevent appending of clear text
                if (text.Length == 0)
                {
                    serialOutputTextBox.Text = text;
                }
                else
                {
                    serialOutputTextBox.AppendText(text);
                }
            }
        }

        private void WriteProfileLabel(string text)
        {
            profileLabelInfo.Text = text;
        }

        private void handleProfileInfoLabel(string text)
        {
            if (this.profileLabelInfo.InvokeRequired)
            {
                // create the delegate
                ProfileLabelCallback d = new ProfileLabelCallback(WriteProfileLabel);

                // invoke the delegate to call WriteProfileLabel
                this.Invoke(d, new object[] { text });
            }
            else
            {
                profileLabelInfo.Text = text;
            }
        }

        /* this compile function contacts the we-server */
        private void compile()
        {
            compilerRunning = true;
            compilerDone = false;

            try
            {

                handleCompileOutputText("Connecting to compile server...\r\n");

                // create new socket
                compileClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // create endpoint
                string address = Environment.GetEnvironmentVariable("COMPILE_SERVER") ?? "203.0.113.10";
                int port = 10000;
                IPAddress ipAddress = System.Net.IPAddress.Parse(address);
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, port);

                // connect to the server
                compileClient.Connect(remoteEP);

            }
            catch (SocketException se)
            {
                MessageBox.Show(se.Message);
                // Every failure path clears compilerRunning and sets compilerDone; otherwise
                // compileTimer would keep the controls disabled.
                compilerRunning = false;
                compilerDone = true;
                return;
            }

            try
            {

                // send the size of the SystemC code
                // The header is the ASCII byte count as a four-byte int in machine byte order.
                // ASCII gives one byte per char, so it equals the length of the body sent below;
                // e.g. a 120-character source sends 120.
                byte[] intBytes = BitConverter.GetBytes(Encoding.ASCII.GetBytes(threadedCodeTextBox).Length);
                compileClient.Send(intBytes, intBytes.Length, SocketFlags.None);//send to server

            }
            catch (SocketException se)
            {
                MessageBox.Show(se.Message);
                compileClient.Close();
                compilerRunning = false;
                compilerDone = true;
                return;
            }

            try
            {
                // get ack code
                byte[] bits = new byte[1024];
                // Blocks until the server replies to the length header, so the body is never sent
                // before that reply.
                compileClient.Receive(bits);
            }
            catch (SocketException se)
            {
                MessageBox.Show(se.Message);
                compileClient.Close();
                compilerRunning = false;
                compilerDone = true;
                return;
            }

            // Reached only after the server has answered, so a failed connection leaves earlier
            // debug, serial and profile output in place.
            try
            {
                // clear output buffer and tell user that we are connected
                resetBeforeCompiling();
                handleCompileOutputText("Connected!" + "\r\n" + "Sending SystemC Source..." + "\r\n");

                // send the SystemC body
                compileClient.Send(Encoding.ASCII.GetBytes(threadedCodeTextBox), Encoding.ASCII.GetBytes(threadedCodeTextBox).Length, SocketFlags.None);
            }
            catch (SocketException se)
            {
                MessageBox.Show(se.Message);
                compileClient.Close();
                compilerRunning = false;
                compilerDone = true;
                return;
            }

            try
            {

                // receive the ack msg
                byte[] buff = new byte[10000];
                // The reply is read until the server closes the connection, at most 10000 bytes,
                // as it may arrive in several parts. It holds a four-byte preamble, then the binary
                // on success or UTF-8 error text on failure.
                int bytesRec = 0;
                int received;
                while ((received = compileClient.Receive(buff, bytesRec, buff.Length - bytesRec, SocketFlags.None)) > 0)
                {
                    bytesRec += received;
                }

                // read the received bytes
                char[] chars = new char[bytesRec];

                // if the compile is successful
                if (compilePacketSuccess(buff))
                {
                    // get the binary size
                    systemBinarySize = bytesRec - 4;
                    // The binary is the reply minus the four-byte preamble; e.g. 1204 bytes
                    // received give a systemBinarySize of 1200.
                    systemBinaryToSend = new byte[systemBinarySize];
                    for (int i = 0; i < systemBinarySize; i++)
                    {
                        systemBinaryToSend[i] = buff[i + 4];
                    }
                    // The board takes exactly 1500 bytes, so a binary of another size cannot be
                    // downloaded.
                    validSystemBinary = systemBinarySize == 1500;
                    if (validSystemBinary == false)
                    {
                        handleCompileOutputText("The binary is " + systemBinarySize + " bytes, but the board takes 1500" + "\r\n");
                    }
                }
                // unsuccessful compile
                else
                {
                    validSystemBinary = false;
                    System.Text.Decoder decoder = System.Text.Encoding.UTF8.GetDecoder();
                    // chars has bytesRec slots, which is enough because UTF-8 never decodes to
                    // more chars than it has bytes.
                    int charLen = decoder.GetChars(buff, 4, bytesRec - 4, chars, 0);
                    String receivedCharMsg = new string(chars, 0, charLen);

                    // dump out the char msg
                    handleCompileOutputText(receivedCharMsg);
                }
            }
            catch (SocketException se)
            {
                MessageBox.Show(se.Message);
                compileClient.Close();
                compilerRunning = false;
                compilerDone = true;
                return;
            }

            compileClient.Close();
            // compilerDone is set after validSystemBinary, so the compileTimer tick that sees it
            // picks state 2 or 3 from the final value.
            compilerRunning = false;
            compilerDone = true;

        }
        
        /* this downlaod function uses Impact to upload the initial bitstream */
        private bool downloadImpactBitstream()
        {
            this.Invoke(new MethodInvoker(() => downloadGreenCheckPictureBox.Visible = false));
            handleDebugOutputText("Downloading bitstream via Impact..." + "\r\n");

            // new process variable for impact
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = xilinxDirDialog.getImpactDir() + "\\impact.exe";
            // The batch file name is relative, so impact resolves it against this process's
            // current directory, which the child inherits.
            process.StartInfo.Arguments = "-batch impact_batchSystemC.cmd";
            process.StartInfo.CreateNoWindow = true;
            // Redirecting standard output requires UseShellExecute to be false.
            process.StartInfo.UseShellExecute = false;
            // Output is read to the end before WaitForExit, because waiting first could stall once
            // the redirected pipe fills.
            process.StartInfo.RedirectStandardOutput = true;
            try
            {
                process.Start();
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                MessageBox.Show("IMPACT Error: " + e.Message);
                return false;
            }

            // read all of the output text
            String output = process.StandardOutput.ReadToEnd();

            // dump debug output
            if (output != null)
            {
                handleDebugOutputText(output);
            }

            // wait for impact to finish
            process.WaitForExit();
            // Once set, downloadMe skips impact on every later download in this session.
            bitStreamDownloaded = true;
            return true;
        }

        /* this downlaod function uses XMD to upload the initial bitstream */
        private bool downloadVirtualMachine()
        {
            handleDebugOutputText("Downloading SystemC Emulator" + "\r\n");

            // new process variable for xmd
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = xilinxDirDialog.getXmdDir() + "\\xmd.exe";
            // Paths here and in the commands below are relative to this process's current
            // directory.
            process.StartInfo.Arguments = "-xmp lib/Spartan3e_SystemC/system.xmp";
            process.StartInfo.CreateNoWindow = true;

            handleDebugOutputText(process.StartInfo.FileName + " " + process.StartInfo.Arguments + "\r\n");
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            try
            {
                process.Start();
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                MessageBox.Show("XMD Error: " + e.Message);
                return false;
            }

            // read all of the output text
            String output = process.StandardOutput.ReadLine();
            // Lines are echoed until one starts with "XMD", which is taken as xmd's prompt;
            // commands are written only after it appears. If xmd ends first, the download fails.
            while (1 == 1)
            {
                if (output == null)
                {
                    handleDebugOutputText("XMD Error: xmd ended before its prompt" + "\r\n");
                    return false;
                }
                if (output.StartsWith("XMD"))
                {
                    break;
                }
                handleDebugOutputText(output);
                output = process.StandardOutput.ReadLine();
            }

            // send the commands
            StreamWriter myStreamWriter = process.StandardInput;
            // Order matters: connect and stop the processor before loading the elf, then run. exit
            // goes last so xmd ends and WaitForExit returns.
            myStreamWriter.WriteLine("connect mb mdm\n");
            myStreamWriter.WriteLine("stop\n");
            myStreamWriter.WriteLine("dow lib/Spartan3e_SystemC/sysc/executable.elf\n");
            myStreamWriter.WriteLine("run\n");
            myStreamWriter.WriteLine("exit\n");

            // wait
            process.WaitForExit();
            return true;
        }

        /* imports compiled byte stream and initiates emulator */
        private void downloadMe()
        {
            bool success = true;
            downloadRunning = true;

            // no valid system binary exists
            if (validSystemBinary == false)
            {
                // Each early exit sets downloadDone with downloadSuccess false so that
                // downloadTimer redraws the controls.
                MessageBox.Show("You need to correctly compile a SystemC application first!");
                downloadRunning = false;
                downloadDone = true;
                downloadSuccess = false;
            }
            // need the xilinx paths to be set
            else if (xilinxDirDialog.xilinxPathsDefined() == false)
            {
                MessageBox.Show("Correct paths to both the IMPACT directory and XMD directory must be properly specified. Refer to Download Settings...");
                downloadRunning = false;
                downloadDone = true;
                downloadSuccess = false;
            }
            else
            {
                // on the first time we download, check one last time
                if (numTimesDownloaded == 0)
                {
                    // numTimesDownloaded rises only after the binary is written to an open port,
                    // so this question repeats until one download reaches the board.
                    if (MessageBox.Show("Have you correctly connected your development board to the PC?", "Board Connected?", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        downloadRunning = false;
                        downloadDone = true;
                        downloadSuccess = false;
                        return;
                    }

                }

                // download the bitstream
                if (bitStreamDownloaded == false)
                {
                    success = downloadImpactBitstream();
                }

                // impact failed
                if (success == false)
                {
                    downloadRunning = false;
                    downloadDone = true;
                    downloadSuccess = false;
                    return;
                }

                // impact succeeded
                success = downloadVirtualMachine();

                // xmd failed
                if (success == false)
                {
                    downloadRunning = false;
                    downloadDone = true;
                    downloadSuccess = false;
                    return;
                }

                handleDebugOutputText("Downloading..." + "\r\n");

                // send the body
                handleDebugOutputText("Sending SystemC bytecode..." + "\r\n");
                if (!serialPort1.IsOpen)
                {
                    // Opened once and left open; the debug commands and sendSerialCharacter reuse
                    // this port. Settings not set here keep the SerialPort defaults.
                    serialPort1.PortName = "COM1";
                    serialPort1.BaudRate = 115200;
                    serialPort1.Open();
                }

                // download the systemBinary to the board
                if (serialPort1.IsOpen)
                {
                    // Exactly 1500 bytes go out, one per call; compile accepts only a binary of that
                    // size.
                    for (int i = 0; i < 1500; i++)
                    {
                        serialPort1.Write(systemBinaryToSend, i, 1);
                    }
                    numTimesDownloaded++;
                }

                // get outta here...
                downloadRunning = false;
                downloadDone = true;
                downloadSuccess = true;
            }
        }

        /* displays the send and read command on the display */
        private void DisplayProfile(object sender, EventArgs e)
        {
            int period = 0;
            int freq = 0;

            // The four bytes read after the 'P' echo form the period, most significant first;
            // e.g. 0x00, 0x00, 0x03, 0xE8 give 1000.
            period = period + (intBuff[0] << 24);
            period = period + (intBuff[1] << 16);
            period = period + (intBuff[2] << 8);
            period = period + intBuff[3];

            // A period of 0 makes this integer division throw DivideByZeroException; e.g. a period
            // of 1000 gives 100000.
            freq = 100000000 / (period);

            string str;

            // Integer division truncates within each unit: 100000 shows "100 KHz" and 1999999
            // shows "1 MHz".
            if (freq < 1000)
            {
                str = Convert.ToString(freq) + " Hz" + "\r\n";
            }
            else if (freq < 1000000)
            {
                str = Convert.ToString(freq / 1000) + " KHz" + "\r\n";
            }
            else
            {
                str = Convert.ToString(freq / 1000000) + " MHz" + "\r\n";
            }

            profileLabelInfo.Text = str;
        }

        /* starts debug */
        void startDebug()
        {
            char[] toSend = new char[1];

            // startFlag stays true until the board echoes 'A', so further start requests send
            // nothing until then. The port must already be open, which downloadMe does.
            if (startFlag == false)
            {
                systemCOutputTextBox.AppendText("Starting" + "\r\n");

                // enable debug controls
                readDebugButton.Enabled = false;
                profileDebugButton.Enabled = true;
                stepDebugButton.Enabled = false;
                startDebugButton.Enabled = false;
                stopDebugButton.Enabled = true;
                profileEmulatorToolStripMenuItem.Enabled = true;
                stopToolStripMenuItem.Enabled = true;
                startExecutionToolStripMenuItem.Enabled = true;

                // send over serial port command
                toSend[0] = 'A';
                serialPort1.Write(toSend, 0, 1);
                startFlag = true;

            }
        }

        /* stops debug */
        void stopDebug()
        {
            char[] toSend = new char[1];

            // stopFlag stays true until the 'O' echo arrives, and repeated stop requests are
            // ignored until then.
            if (stopFlag == false)
            {
                systemCOutputTextBox.AppendText("Stopping" + "\r\n");

                // enable debug controls
                readDebugButton.Enabled = true;
                profileDebugButton.Enabled = false;
                stepDebugButton.Enabled = true;
                startDebugButton.Enabled = true;
                stopDebugButton.Enabled = false;
                startExecutionToolStripMenuItem.Enabled = true;
                stopToolStripMenuItem.Enabled = false;
                profileEmulatorToolStripMenuItem.Enabled = false;

                // send over serial port command
                toSend[0] = 'O';
                serialPort1.Write(toSend, 0, 1);
                stopFlag = true;
            }
        }

        /*  profiles the emulator*/
        void profileEmulator()
        {
            char[] toSend = new char[1];

            // profileFlag is cleared only when the 'P' echo arrives, and only then can another
            // profile be requested.
            if (profileFlag == false)
            {
                systemCOutputTextBox.AppendText("Profiling..." + "\r\n");

                // send over serial port command
                toSend[0] = 'P';
                serialPort1.Write(toSend, 0, 1);

                profileFlag = true;
            }
        }

        /* this function outputs serial port data in a multi-thredded-useable way */
        private void DisplayText(object sender, EventArgs e)
        {
            serialOutputTextBox.AppendText(RxString);
        }

        /* handles serial port data requests */
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a worker thread. Each event serves only the first
            // pending flag, checked in this fixed order. A byte that is not the expected echo is
            // consumed and dropped, and the flag stays set. With no flag set, all buffered text
            // goes to the serial output box.
            if (startFlag)
            {
                ack = (char)serialPort1.ReadByte();
                if (ack == 'A')
                {
                    startFlag = false;
                }
            }
            else if (stopFlag)
            {
                ack = (char)serialPort1.ReadByte();
                if (ack == 'O')
                {
                    stopFlag = false;
                }
            }
            else if (stepFlag)
            {
                ack = (char)serialPort1.ReadByte();
                if (ack == 'E')
                {
                    stepFlag = false;
                }
            }
            else if (profileFlag)
            {
                ack = (char)serialPort1.ReadByte();
                if (ack == 'P')
                {
                    profileFlag = false;
                    // After the 'P' echo the board sends four more bytes holding the period that
                    // DisplayProfile decodes. They are read as bytes, since the port's text
                    // encoding would turn any above 127 into '?', and may arrive in several parts.
                    int periodBytes = 0;
                    while (periodBytes < 4)
                    {
                        periodBytes += serialPort1.Read(intBuff, periodBytes, 4 - periodBytes);
                    }
                    // Invoke runs DisplayProfile on the UI thread, since it writes
                    // profileLabelInfo and reads the intBuff filled here.
                    this.Invoke(new EventHandler(DisplayProfile));
                }
            }
            else if (readFlag)
            {
                ack = (char)serialPort1.ReadByte();
                if (ack == 'R')
                {
                    readFlag = false;
                }
            }
            else
            {

                // Invoke waits for DisplayText to finish, so RxString is shown before this handler
                // returns.
                RxString = serialPort1.ReadExisting();
                this.Invoke(new EventHandler(DisplayText));

            }
        }

        /* send single character to the serial port */
        private void sendSerialCharacter()
        {
            if (serialPort1.IsOpen)
            {
                // Exactly one character is sent, and serialTextBox limits input to one through
                // MaxLength. Empty text also takes the else branch.
                if (serialTextBox.Text.Length == 1)
                {
                    serialPort1.Write(serialTextBox.Text);
                }
                else
                {
                    systemCOutputTextBox.AppendText("Too many characters to send" + "\r\n");
                }
            }
        }

        /* saves file */
        void saveMyFileAs()
        {
            // if file was chosen
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // word stream
                Stream myStream;

                // if stream was openned
                if ((myStream = saveFileDialog1.OpenFile()) != null)
                {
                    StreamWriter sw = new StreamWriter(myStream);
                    sw.Write(codeTextBox.Text);
                    sw.Flush();
                    myStream.Close();
                    currentFileName = saveFileDialog1.FileName;
                    fileHasBeenSaved = true;
                }
            }
        }

        /* starts download */
        private void runDownload()
        {
            Thread downloadThread = new Thread(downloadMe);
            downloadThread.Start();
        }

        /* runs the compile */
        private void runCompile()
        {
            Thread compilationThread;

            // nothing exists
            if (codeTextBox.Text.Length == 0)
            {
                MessageBox.Show("You must input a non-empty file!");
            }

            else
            {
                if (fileHasBeenSaved == false)
                {
                    saveMyFileAs();
                    this.applicationTabs.TabPages[0].Text = "Edit/Compile " + Path.GetFileName(currentFileName);
                    // Still false means the dialog was cancelled or no stream was opened, so
                    // compiling is refused.
                    if (fileHasBeenSaved == false)
                    {
                        outputLogTextBox.AppendText("File must be saved first!" + "\r\n");
                        return;
                    }
                }

                compilationThread = new Thread(compile);

                // Copied on the UI thread before Start, because the compile thread reads only this
                // string and never codeTextBox.
                threadedCodeTextBox = codeTextBox.Text;

                compilationThread.Start();

            }
        }

        /* used to compile and download at the same time */
        private void runCompileandDownload()
        {
            // our threads
            Thread compilationThread = new Thread(compile);

            // This runs on its own thread, so Join blocks only that thread. The download starts
            // only if the compile produced a valid binary.
            compilationThread.Start();

            // wait until compile thread finishes then start download thread
            compilationThread.Join();

            // start the download
            if (validSystemBinary == true)
            {
                runDownload();
            }

        }
        /* compile when the compile button is clicked */
        private void compileButton_Click(object sender, EventArgs e)
        {
            runCompile();
        }

        /* starts compilation from menu */
        private void compileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.applicationTabs.SelectedTab = applicationTabs.TabPages[0];
            runCompile();
        }

        /* starts compilation + download */
        private void compileAndDownloadToBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread compileAndDownloadThread;

            // nothing exists
            if (codeTextBox.Text.Length == 0)
            {
                MessageBox.Show("You must input a non-empty file!");
            }

            else
            {
                if (fileHasBeenSaved == false)
                {
                    saveMyFileAs();
                    this.applicationTabs.TabPages[0].Text = "Edit/Compile " + Path.GetFileName(currentFileName);
                    if (fileHasBeenSaved == false)
                    {
                        outputLogTextBox.AppendText("File must be saved first!" + "\r\n");
                        return;
                    }

                }

                // Same copy as in runCompile; it must be made before the thread starts.
                threadedCodeTextBox = codeTextBox.Text;
                compileAndDownloadThread = new Thread(runCompileandDownload);
                compileAndDownloadThread.Start();

            }
        }

        /* opens portion of XMD file */
        private void downloadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xilinxDirDialog.ShowDialog();
        }

        /* downloads sysc file */
        private void downloadToBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.applicationTabs.SelectedTab = applicationTabs.TabPages[1];
            runDownload();

        }

        /* downloads systemc via emulator interface */
        private void downloadButton_Click(object sender, EventArgs e)
        {
            runDownload();
        }


        /* start debug function */
        private void startDebugButton_Click(object sender, EventArgs e)
        {
            startDebug();
        }
        private void startExecutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startDebug();
        }

        /* stop debug function */
        private void stopDebugButton_Click(object sender, EventArgs e)
        {
            stopDebug();
        }
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stopDebug();
        }

        /* profiles the emualtor */
        private void profileDebugButton_Click(object sender, EventArgs e)
        {
            profileEmulator();
        }
        private void profileEmulatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            profileEmulator();
        }

        /* read the outputs of the real time  emulator */
        private void readDebugButton_Click(object sender, EventArgs e)
        {
            char[] toSend = new char[1];
            systemCOutputTextBox.AppendText("Reading" + "\r\n");

            // send over serial port command
            toSend[0] = 'R';
            // The board echoes 'R'; readFlag makes serialPort1_DataReceived consume that echo
            // instead of showing it as serial output.
            serialPort1.Write(toSend, 0, 1);
            readFlag = true;
        }

        /* steps into an execution */
        private void stepDebugButton_Click(object sender, EventArgs e)
        {
            char[] toSend = new char[1];
            // Convert.ToInt16 throws FormatException on empty or non-numeric step text and
            // OverflowException above 32767. A count of zero or less sends nothing.
            toSend[0] = 'E';

            // send over serial port command
            for (int i = 0; i < Convert.ToInt16(stepDebugTextBox.Text); i++)
            {
                systemCOutputTextBox.AppendText("Stepping " + System.Convert.ToString(i) + "\r\n");
                serialPort1.Write(toSend, 0, 1);
                // The 'E' echo clears stepFlag on the serial thread. This UI thread waits up to a
                // second for it, so each step waits for its echo before the next is sent, and the
                // steps end if none comes.
                stepFlag = true;
                // wait until to return a cycle has completed
                if (SpinWait.SpinUntil(() => stepFlag == false, 1000) == false)
                {
                    stepFlag = false;
                    systemCOutputTextBox.AppendText("No Stepping Ack" + "\r\n");
                    return;
                }
                systemCOutputTextBox.AppendText("Stepping Ack" + "\r\n");
            }
        }

        /* handles open toolstrip */
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // if file was chosen
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader sr = new StreamReader(openFileDialog1.FileName);
                string contents = sr.ReadToEnd();
                codeTextBox.Text = contents;
                sr.Close();
                currentFileName = openFileDialog1.FileName;
                outputLogTextBox.Text = "";
                drawControls(1);
                this.applicationTabs.TabPages[0].Text = "Edit/Compile " + Path.GetFileName(currentFileName);
            }
        }

        /* handles save as toolstrip */
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveMyFileAs();
            this.applicationTabs.TabPages[0].Text = "Edit/Compile " + Path.GetFileName(currentFileName);
        }

        /* handles save toolstrip */
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // if file was not previously named
            if (currentFileName.Length == 0)
            {
                saveMyFileAs();
            }
            else
            {
                StreamWriter sw = new StreamWriter(currentFileName);
                sw.Write(codeTextBox.Text);
                sw.Flush();
                sw.Close();
                fileHasBeenSaved = true;
            }
        }

        /* this function runs if the form is closed */
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (serialPort1.IsOpen)
                serialPort1.Close();
            if (compileClient?.Connected == true)
                compileClient.Close();

            // check for saving file
            if (fileHasBeenSaved == false)
            {
                if (MessageBox.Show("Would you like to save your fine work?", "Save SystemC", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    saveMyFileAs();
                }

            }
        }

        /* if the codeTextBox has text, indicate a possible compile */
        private void codeTextBox_TextChanged_1(object sender, EventArgs e)
        {
            fileHasBeenSaved = false;
            // Editing only moves state 0 to 1. In states 2 to 4 the controls stay as drawn, and
            // clearing all text returns to 0 from any state.
            if (programState == 0 && codeTextBox.Text.Length > 0)
            {
                drawControls(1);
            }
            else if (codeTextBox.Text.Length == 0)
            {
                drawControls(0);
            }
        }

        /* handles closing the file */
        private void closeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // check for saving file
            if (fileHasBeenSaved == false)
            {
                if (MessageBox.Show("Would you like to save your fine work?", "Save SystemC", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    saveMyFileAs();
                }
            }

            // clear text boxes
            codeTextBox.Text = "";
            outputLogTextBox.Text = "";
            serialOutputTextBox.Text = "";
            systemCOutputTextBox.Text = "";
            currentFileName = "";
            this.applicationTabs.TabPages[0].Text = "Edit/Compile ";

            // set the form back to start position
            drawControls(0);

        }

        /* sends serial character */
        private void sendSerialButton_Click(object sender, EventArgs e)
        {
            sendSerialCharacter();
        }

        /* on the load of this form , install certain info */
        private void Form1_Load(object sender, EventArgs e)
        {
            checkEnvironmentVariables();
        }

        private void compileTimer_Tick_1(object sender, EventArgs e)
        {
            // Polled every 100 ms, the Timer default, using flags written by the compile thread.
            // compilerDone is cleared here so each finished compile redraws once.
            if (compilerRunning == true)
            {
                disableControls();
            }
            else if (compilerDone == true)
            {
                compilerDone = false;

                if (validSystemBinary == true)
                {
                    drawControls(2);
                }
                else
                {
                    drawControls(3);
                }
            }
        }

        private void downloadTimer_Tick(object sender, EventArgs e)
        {
            // Polled every 400 ms, following the same pattern as compileTimer_Tick_1 for the
            // download thread.
            if (downloadRunning == true)
            {
                disableControls();
            }
            else if (downloadDone == true)
            {
                downloadDone = false;

                if (downloadSuccess == true)
                {
                    drawControls(4);
                }
                else
                {
                    drawControls(2);
                }
            }

        }

    }
}
