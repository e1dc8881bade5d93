/*
 * A fixed-size dialog with two text boxes for the folders that hold impact.exe and xmd.exe.
 * Callers fill the boxes with the setters before showing it, and read them back with the getters
 * afterwards. Nothing here checks the folders or the files in them. The OK button closes the
 * dialog with DialogResult.OK and also answers the Enter key.
 */
using System;
using System.Windows.Forms;

namespace SystemC
{
    /// <summary>
    /// Download Settings: the folders that hold impact.exe and xmd.exe.
    /// </summary>
    public class impactXMDDialog : Form
    {
        /// <summary>
        /// These are fields because the getters and setters reach them after construction; the
        /// labels and the button are locals because nothing uses them later.
        /// </summary>
        private TextBox impactDirTextBox;
        private TextBox xmdDirTextBox;

        /* constructor */
        public impactXMDDialog()
        {
            Label impactDirLabel = new Label();
            Label xmdDirLabel = new Label();
            Button okButton = new Button();
            impactDirTextBox = new TextBox();
            xmdDirTextBox = new TextBox();

            impactDirLabel.AutoSize = true;
            impactDirLabel.Location = new System.Drawing.Point(12, 12);
            impactDirLabel.Text = "iMPACT directory (holding impact.exe)";
            impactDirTextBox.Location = new System.Drawing.Point(12, 30);
            impactDirTextBox.Size = new System.Drawing.Size(400, 20);

            xmdDirLabel.AutoSize = true;
            xmdDirLabel.Location = new System.Drawing.Point(12, 62);
            xmdDirLabel.Text = "XMD directory (holding xmd.exe)";
            xmdDirTextBox.Location = new System.Drawing.Point(12, 80);
            xmdDirTextBox.Size = new System.Drawing.Size(400, 20);

            okButton.Location = new System.Drawing.Point(337, 112);
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "OK";
            // With DialogResult set, a click closes a dialog shown by ShowDialog and returns OK
            // without any Click handler.
            okButton.DialogResult = DialogResult.OK;

            this.AcceptButton = okButton;
            this.ClientSize = new System.Drawing.Size(424, 147);
            this.Controls.Add(impactDirLabel);
            this.Controls.Add(impactDirTextBox);
            this.Controls.Add(xmdDirLabel);
            this.Controls.Add(xmdDirTextBox);
            this.Controls.Add(okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // CenterParent places the dialog over its owner when it is shown with ShowDialog.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Download Settings";
        }

        /* sets the iMPACT directory */
        public void setImpactDir(String dir)
        {
            impactDirTextBox.Text = dir;
        }

        /* sets the XMD directory */
        public void setXmdDir(String dir)
        {
            xmdDirTextBox.Text = dir;
        }

        /* gets the iMPACT directory */
        public String getImpactDir()
        {
            return impactDirTextBox.Text;
        }

        /* gets the XMD directory */
        public String getXmdDir()
        {
            return xmdDirTextBox.Text;
        }

        /* true when both directories are set */
        public bool xilinxPathsDefined()
        {
            // Only the length is tested, so a box holding a single space counts as set.
            return impactDirTextBox.Text.Length > 0 && xmdDirTextBox.Text.Length > 0;
        }
    }
}
