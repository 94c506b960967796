using System;
using System.Windows.Forms;

namespace RalteVik.Updater.Manager.Controls
{
    /// <summary>
    /// Formulário com buffer duplo, para desenhar sem cintilação.
    /// </summary>
    public class DoubleBufferedForm : Form
    {
        private bool Loaded;

        public DoubleBufferedForm()
        {
            DoubleBuffered = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // O evento Load ocorre uma única vez, mesmo quando o handle é recriado durante o Load (ShowInTaskbar no Mono).
            if (Loaded) return;
            Loaded = true;
            base.OnLoad(e);
        }
    }
}
