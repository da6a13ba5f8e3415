using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// Tells the user what a key zone does once a zone's event is made the key-zone event.
    /// </summary>
    public class frmKeyZoneWarning : Form
    {
        #region Constructor
        public frmKeyZoneWarning()
        {
            Label message = new Label();
            Button ok = new Button();
            PictureBox icon = new PictureBox();

            icon.Image = SystemIcons.Warning.ToBitmap();
            icon.Location = new Point(12, 12);
            icon.Size = new Size(32, 32);
            message.Location = new Point(56, 12);
            message.Size = new Size(360, 80);
            message.Tag = "KZW_Message";
            ok.Location = new Point(341, 100);
            ok.Size = new Size(75, 23);
            ok.DialogResult = DialogResult.OK;
            ok.Tag = "GNR_Ok";
            ok.Text = "OK";

            Tag = "KZW_Title";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(428, 135);
            AcceptButton = ok;
            Controls.Add(icon);
            Controls.Add(message);
            Controls.Add(ok);
            VilleggioLocalization.getInstance().StringManager.SetControlText(this);
        }
        #endregion
    }
}
