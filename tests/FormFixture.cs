using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemC.Tests
{
    /// <summary>
    /// Makes a Form1 for each test, with the compile server stand-in listening, and reaches
    /// Form1's private members by reflection.
    /// </summary>
    public class FormFixture : IDisposable
    {
        protected const string GoodProgram = "int sc_main(int argc, char* argv[]) { return 0; }";
        protected static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
        protected Form1 form;

        /* starts the compile server stand-in once for every test */
        static FormFixture()
        {
            // A loopback address of its own, as another server may hold port 10000 on 127.0.0.1.
            Random random = new Random();
            Environment.SetEnvironmentVariable("COMPILE_SERVER", "127.0." + random.Next(1, 255) + "." + random.Next(1, 255));
            Thread server = new Thread(CompileServer.CompileServer.Main);
            server.IsBackground = true;
            server.Start();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        /* makes the form with its window handle, so that Invoke works */
        public FormFixture()
        {
            form = new Form1();
            IntPtr handle = form.Handle;
        }

        /* disposes the form, which closes its serial port */
        public void Dispose()
        {
            form.Dispose();
        }

        /* reads a private field of the form */
        protected object get(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /* writes a private field of the form */
        protected void set(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        /* calls a private method of the form */
        protected object call(string name, params object[] arguments)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
        }

        /* one of the form's controls */
        protected Control control(string name)
        {
            return (Control)get(name);
        }

        /* pumps the form's messages until the condition holds */
        protected void waitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /* types the program in as saved work and compiles it with the Compile button */
        protected void compile(string program)
        {
            control("codeTextBox").Text = program;
            set("fileHasBeenSaved", true);
            call("compileButton_Click", null, EventArgs.Empty);
            waitFor(() => (int)get("programState") >= 2);
        }

        /* points Download Settings at the iMPACT and XMD stand-ins, as the start command's path does */
        protected void useToolStandIns()
        {
            impactXMDDialog dialog = (impactXMDDialog)get("xilinxDirDialog");
            dialog.setImpactDir(Stubs + "\\ISE\\bin\\nt");
            dialog.setXmdDir(Stubs + "\\EDK\\bin\\nt");
            // A board that has been downloaded to before is not asked about again.
            set("numTimesDownloaded", 1);
        }

        /* compiles the program and downloads it to the board stand-in */
        protected void download(string program)
        {
            compile(program);
            useToolStandIns();
            call("downloadMe");
            call("downloadTimer_Tick", null, EventArgs.Empty);
        }
    }
}
