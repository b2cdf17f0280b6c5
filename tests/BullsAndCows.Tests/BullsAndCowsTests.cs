/*
 * Checks the game's number rules, its reply text in both languages, solving and attempt counting,
 * and rejected input, then drives MainForm through its controls. Guesses are built from each
 * game's own Number, so the expected bulls and cows hold for any number drawn.
 */
using System.Linq;
using System.Windows.Forms;
using bac2;
using Xunit;

namespace BullsAndCows.Tests
{
    public class BullsAndCowsTests
    {
        private static bac2.BullsAndCows NewGame(string lang)
        {
            var game = new bac2.BullsAndCows(4);
            game.SetLanguage(lang);
            return game;
        }

        [Fact]
        public void NewNumberHasFourDifferentDigitsFromOneToNine()
        {
            for (int i = 0; i < 50; i++)
            {
                string number = new bac2.BullsAndCows(4).Number;
                Assert.Matches("^[1-9]{4}$", number);
                // Four distinct characters mean no digit repeats, which the pattern alone does not
                // check.
                Assert.Equal(4, number.Distinct().Count());
            }
        }

        [Theory]
        [InlineData("en", " - 1 bull and 3 cows", " - 0 bulls and 1 cow")]
        [InlineData("bg", " - 1 бик и 3 крави", " - 0 бика и 1 крава")]
        public void GuessCountsBullsAndCowsInTheLanguage(string lang, string oneBullThreeCows, string noBullOneCow)
        {
            var game = NewGame(lang);
            string n = game.Number;
            string unused = new string("123456789".Except(n).Take(3).ToArray());
            // The leading "" makes this string concatenation, since char + char gives an int;
            // keeping n[0] and rotating the other three gives 1 bull and 3 cows, so 1234 becomes
            // 1342.
            string first = "" + n[0] + n[2] + n[3] + n[1];
            // For 1234 with unused 567 this is 2567: the 2 is off its place, so 0 bulls and 1 cow.
            string second = n[1] + unused;

            Assert.Equal("1. " + first + oneBullThreeCows, game.Guess(first));
            Assert.Equal("2. " + second + noBullOneCow, game.Guess(second));
        }

        [Fact]
        public void GuessingTheNumberSolvesIt()
        {
            var game = NewGame("en");
            string n = game.Number;
            // Swapping the first two digits gives 2 bulls and 2 cows, so it must not solve, and
            // the exact guess then becomes attempt 2.
            string swapped = "" + n[1] + n[0] + n[2] + n[3];

            game.Guess(swapped);
            Assert.False(game.IsSolved(swapped));
            Assert.Equal("2. " + n + " - 4 bulls and 0 cows", game.Guess(n));
            Assert.True(game.IsSolved(n));
            Assert.Equal(2, game.Attempt);
        }

        [Fact]
        public void BadGuessesAreAnsweredAndCountNoAttempt()
        {
            var game = NewGame("en");

            // A 0 digit and a five-digit guess get the same message, a repeated digit gets
            // another, and none of them counts as an attempt.
            Assert.Equal("Error - invalid number", game.Guess("1230"));
            Assert.Equal("Error - invalid number", game.Guess("12345"));
            Assert.Equal("You can't repeat digits :)", game.Guess("1123"));
            Assert.Equal(0, game.Attempt);
            Assert.False(game.IsSolved("12a4"));
        }

        [Fact]
        public void WindowGuessesChangesLanguageAndStartsNewGame()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // Controls are found by the Name strings set in InitializeComponent.
                var guess = (Button)form.Controls["btnGuess"];
                var results = (ListBox)form.Controls["lstResults"];
                form.Controls["txtGuess"].Text = "1234";

                guess.PerformClick();
                Assert.StartsWith("1. 1234 - ", (string)results.Items[0]);
                Assert.Contains(" bull", (string)results.Items[0]);

                ((Button)form.Controls["btnNewGame"]).PerformClick();
                Assert.Empty(results.Items);
                Assert.True(guess.Enabled);
                Assert.Equal("", form.Controls["lblStatus"].Text);

                ((ComboBox)form.Controls["cmbLanguage"]).SelectedItem = "bg";
                guess.PerformClick();
                // New game cleared the list and restarted the count, so the first entry is again
                // attempt 1.
                Assert.StartsWith("1. 1234 - ", (string)results.Items[0]);
                Assert.Contains(" бик", (string)results.Items[0]);
            }
        }
    }
}
