/*
 * Shows a modal dialog with the given text and an OK button. A WinForms timer closes it once the
 * timeout has passed, unless the user has already clicked OK.
 */
namespace BTV_Negociator
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A message box that closes itself when its timeout (in milliseconds) has passed, so that an
    /// unattended program does not stop on a message.
    /// </summary>
    public class MessageBoxEx
    {
        public static void Show(string text, int timeout)
        {
            using (Form box = new Form())
            using (Timer closer = new Timer())
            {
                Label message = new Label();
                Button ok = new Button();
                box.Text = "BTV-Negociator";
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                box.Padding = new Padding(12);
                // Measures the text with word wrap at 400 px wide and caps the height at 400. The
                // extra 64 px leaves room for the padding and the docked button, so text 50 px
                // high gives a 424 by 114 client area.
                Size needed = TextRenderer.MeasureText(text, box.Font, new Size(400, 0), TextFormatFlags.WordBreak);
                box.ClientSize = new Size(424, Math.Min(needed.Height, 400) + 64);
                message.Text = text;
                message.Dock = DockStyle.Fill;
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.Dock = DockStyle.Bottom;
                box.Controls.Add(message);
                box.Controls.Add(ok);
                box.AcceptButton = ok;
                // Timer.Interval rejects zero or negative values, so such timeouts become 1 ms and
                // the box closes almost at once.
                closer.Interval = Math.Max(1, timeout);
                closer.Tick += delegate { box.Close(); };
                closer.Start();
                // ShowDialog blocks but keeps pumping messages, so Tick can fire and close the
                // box. After either way of closing, the using blocks dispose the timer and the
                // form.
                box.ShowDialog();
            }
        }
    }
}
