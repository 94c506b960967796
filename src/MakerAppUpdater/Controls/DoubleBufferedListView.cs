using System.Windows.Forms;

namespace RalteVik.Updater.Manager.Controls
{
    /// <summary>
    /// ListView com buffer duplo, para atualizar os itens sem cintilação.
    /// </summary>
    public class DoubleBufferedListView : ListView
    {
        public DoubleBufferedListView()
        {
            DoubleBuffered = true;
        }
    }
}
