using System.Drawing;
using System.Windows.Forms;

namespace RalteVik.Updater.Manager.Controls
{
    /// <summary>
    /// TabControl sem cabeçalho: as páginas ocupam todo o controle e são trocadas apenas pelo código.
    /// </summary>
    public class TabControlWithoutHeader : TabControl
    {
        public override Rectangle DisplayRectangle => DesignMode ? base.DisplayRectangle : ClientRectangle;
    }
}
