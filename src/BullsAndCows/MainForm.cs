/*
 * Connects the window's controls to one BullsAndCows game held in the game field. A Guess click
 * adds the game's reply to the results list. New game replaces the game and resets the window. A
 * language change goes straight to the current game.
 */
using System;
using System.Windows.Forms;

namespace bac2
{
    /// <summary>
    /// Main window: guesses, results, new game and language.
    /// </summary>
    public partial class MainForm : Form
    {
        private BullsAndCows game = new BullsAndCows(4);

        public MainForm()
        {
            InitializeComponent();
            // Setting index 0 raises SelectedIndexChanged, so the first game gets "en" before any
            // guess.
            cmbLanguage.SelectedIndex = 0;
        }

        private void btnGuess_Click(object sender, EventArgs e)
        {
            lstResults.Items.Add(game.Guess(txtGuess.Text));

            if (game.IsSolved(txtGuess.Text))
            {
                lblStatus.Text = "You win! The number is " + game.Number + ", attempts: " + game.Attempt;
                btnGuess.Enabled = false;
            }
        }

        private void btnNewGame_Click(object sender, EventArgs e)
        {
            game = new BullsAndCows(4);
            // The fresh game gets the selected language again, because earlier SetLanguage calls
            // went to the replaced object.
            game.SetLanguage((string)cmbLanguage.SelectedItem);
            lstResults.Items.Clear();
            lblStatus.Text = string.Empty;
            btnGuess.Enabled = true;
        }

        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            game.SetLanguage((string)cmbLanguage.SelectedItem);
        }
    }
}
