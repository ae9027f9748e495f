using System.ComponentModel;
using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>
    /// PictureBox, który może być umieszczony w kontenerze komponentów formatki.
    /// </summary>
    public class PictureBoxClick : PictureBox
    {
        public PictureBoxClick()
        {
        }

        public PictureBoxClick(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// Czy kliknięcie w obrazek ma być aktywne (kursor dłoni).
        /// </summary>
        public bool CzyObszarAktywny
        {
            get { return Cursor == Cursors.Hand; }
            set { Cursor = value ? Cursors.Hand : Cursors.Default; }
        }
    }

    /// <summary>
    /// Pozioma linia oddzielająca, rysowana kolorem tła.
    /// </summary>
    public class kLinia : Control
    {
        public kLinia()
        {
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
