/*
 * Shows a modal dialog with a message and one button per OptionButton, stacked below the label in
 * a single-column table. Clicking a button runs its option's Action; the dialog closes when there
 * is no action or it returns true, and stays open when it returns false. Show builds the form,
 * runs it modally and disposes it.
 */
using System;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne.Helpers;
using SelroTro.Ogolne;


namespace SelroTro.FormatkiOgolne
{
    public partial class FmPrzyciskiWybor : Form
    {
        public FmPrzyciskiWybor(String tytul, String tresc, params OptionButton[] przyciski)
        {
            this.InitializeComponent();

            this.Text = tytul;
            this.lTresc.Text = tresc;
            // Row 0 holds the label; the pre-increment places the first button, named
            // Button_Option_0, in row 1.
            int i = 0;
            foreach (OptionButton przycisk in przyciski)
            {
                Button btn = new Button
                {
                    Text = przycisk.Label,
                    Name = String.Format("Button_Option_{0}", i),
                    Visible = true,
                    Enabled = true,
                    Anchor = AnchorStyles.Right | AnchorStyles.Left
                };
                // Each handler captures its own foreach variable, so every button runs its own
                // option.
                btn.Click += (sender, args) =>
                    {
                        Boolean? zamknij = przycisk.Action?.Invoke();
                        if (zamknij == null || zamknij == true)
                            this.Close();
                    };
                this.tlpMainGrid.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                this.tlpMainGrid.Controls.Add(btn, 0, ++i);
            }
        }

        /// <summary>
        /// Wyswietlenie okna z wyborem
        /// </summary>
        /// <param name="tytul">Tytul</param>
        /// <param name="tresc">Tresc</param>
        /// <param name="przyciski">Przyciski</param>
        public static DialogResult Show(String tytul, String tresc, params OptionButton[] przyciski)
        {
            // The buttons never set DialogResult, so closing yields Cancel; callers learn the
            // choice through the actions.
            using (FmPrzyciskiWybor fmw = new FmPrzyciskiWybor(tytul, tresc, przyciski))
                return fmw.ShowDialog();
        }
    }
}
