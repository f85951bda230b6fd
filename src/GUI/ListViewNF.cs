using System.Windows.Forms;

namespace pridaLia.Duplicate_Eliminator.GUI
{
    /// <summary>
    /// A ListView that is double buffered, so it does not flicker while rows are added.
    /// </summary>
    class ListViewNF : ListView
    {
        public ListViewNF()
        {
            this.DoubleBuffered = true;
        }
    }
}
