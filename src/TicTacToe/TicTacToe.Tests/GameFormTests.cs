using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TicTacToe.Tests
{
    /// <summary>
    /// Tests share Application.OpenForms and message-box timers, so the assembly runs them one at a
    /// time; parallel tests would close each other's windows.
    /// </summary>
    public class GameFormTests
    {
        // Types the sizes into the boxes and clicks PLAY, as a player does
        static void Play(GameForm form, int max_grid_size, int winning_sequence_length)
        {
            form.Controls["MaxGridSizeTextBox"].Text = max_grid_size.ToString();
            form.Controls["WinningSequenceLengthTextBox"].Text = winning_sequence_length.ToString();
            ((Button)form.Controls["PlayButton"]).PerformClick();
        }

        static GameForm NewGame(int max_grid_size, int winning_sequence_length)
        {
            var form = new GameForm();
            form.Show();
            Play(form, max_grid_size, winning_sequence_length);
            return form;
        }

        // Clicks the square at row, column and returns the texts of the message boxes it opened
        // (Mono's message box form keeps its text in msgbox_text)
        static List<string> ClickSquare(GameForm form, int row, int column)
        {
            var messages = new List<string>();
            // Clicking a square can open a modal message box, which blocks OnClick; this timer
            // ticks inside that modal loop and closes the box so the click returns.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToList snapshots the open forms first, because closing one changes
                // Application.OpenForms while it is being walked.
                foreach (Form open_form in Application.OpenForms.Cast<Form>().ToList().Where(open_form => open_form != form))
                {
                    messages.Add((string)open_form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open_form));
                    open_form.Close();
                }
            };
            timer.Start();
            // Squares are stored row by row, so on a 3x3 board (2, 0) is 2 * 3 + 0 = 6.
            var square = form.GameBoard[row * form.max_grid_size + column];
            // OnClick is protected and PictureBox has no PerformClick, so the click is raised
            // through reflection.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(square, new object[] { EventArgs.Empty });
            timer.Dispose();
            return messages;
        }

        [Fact]
        public void StartOpensTheMainWindow()
        {
            string title = null;
            // Application.Run blocks until the window closes; the tick reads the title, then
            // closes the window to let Run return.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                title = Application.OpenForms[0].Text;
                Application.OpenForms[0].Close();
            };
            timer.Start();
            // Main takes no parameters, so it is invoked with a null argument array.
            typeof(GameForm).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("Muti-Dimensional TicTacToe", title);
        }

        [Fact]
        public void PlayLaysOutTheBoardAndRefusesBadSizes()
        {
            var form = NewGame(3, 3);
            Assert.Equal(9, form.Controls.OfType<GamePictureBox>().Count());
            Assert.True(form.game_status);
            // X is -1 and moves first; O is 1.
            Assert.Equal(-1, form.turn_status);

            // A grid over MaxGridSize, or a winning length over the grid, leaves the board alone
            var board = form.Controls.OfType<GamePictureBox>().ToList();
            Play(form, 9, 3);
            Play(form, 3, 4);
            Assert.Equal(board, form.Controls.OfType<GamePictureBox>().ToList());

            // PLAY again replaces the board
            Play(form, 4, 3);
            Assert.Equal(16, form.Controls.OfType<GamePictureBox>().Count());
            Assert.Empty(board.Intersect(form.Controls.OfType<GamePictureBox>()));
            form.Close();
        }

        [Fact]
        public void MoveMarksFreeSquaresInTurns()
        {
            var form = NewGame(3, 3);
            ClickSquare(form, 0, 1);
            Assert.Equal(-1, form.game_grid[0][1]);
            Assert.Equal("x_image.jpg", form.GameBoard[1].ImageLocation);
            Assert.Equal(1, form.turn_status);

            ClickSquare(form, 2, 0);
            Assert.Equal(1, form.game_grid[2][0]);
            Assert.Equal("o_image.jpg", form.GameBoard[6].ImageLocation);

            // A taken square takes no move
            ClickSquare(form, 2, 0);
            Assert.Equal(1, form.game_grid[2][0]);
            Assert.Equal(-1, form.turn_status);
            Assert.Equal("o_image.jpg", form.GameBoard[6].ImageLocation);
            form.Close();

            // The marks stand beside the program as 50x50 pictures
            foreach (var image_file in new[] { "x_image.jpg", "o_image.jpg" })
                using (var image = Image.FromFile(image_file))
                    Assert.Equal(new Size(50, 50), image.Size);
        }

        [Fact]
        public void WinningRowEndsTheGame()
        {
            var form = NewGame(3, 3);
            // X takes (0,0) and (0,1) while O answers in row 1; X's third mark at (0,2) completes
            // the top row.
            foreach (var (row, column) in new[] { (0, 0), (1, 0), (0, 1), (1, 1) })
                Assert.Empty(ClickSquare(form, row, column));
            Assert.Equal(new[] { "X Wins!" }, ClickSquare(form, 0, 2));
            Assert.False(form.game_status);

            // No square takes a move until PLAY
            ClickSquare(form, 2, 2);
            // 0 marks an empty square.
            Assert.Equal(0, form.game_grid[2][2]);
            form.Close();
        }

        // Plays the moves in turns and returns the message boxes of the last one
        static List<string> PlayMoves(int max_grid_size, int winning_sequence_length, params (int, int)[] moves)
        {
            var form = NewGame(max_grid_size, winning_sequence_length);
            var messages = moves.Select(move => ClickSquare(form, move.Item1, move.Item2)).ToList();
            // Only the last move may open a message box.
            Assert.All(messages.Take(moves.Length - 1), Assert.Empty);
            // A message appears exactly when the game has ended.
            Assert.Equal(messages.Last().Any(), !form.game_status);
            form.Close();
            return messages.Last();
        }

        [Fact]
        public void WinningRuleFollowsEveryLineWithinTheBoard()
        {
            // X along the diagonal from top-right to bottom-left
            Assert.Equal(new[] { "X Wins!" }, PlayMoves(3, 3, (0, 2), (0, 0), (1, 1), (0, 1), (2, 0)));
            // O down a column
            Assert.Equal(new[] { "O Wins!" }, PlayMoves(3, 3, (0, 0), (0, 2), (1, 1), (1, 2), (2, 1), (2, 2)));
            // 3 on 5x5: two in a row does not win, three does
            Assert.Empty(PlayMoves(5, 3, (2, 2), (0, 0), (3, 3)));
            Assert.Equal(new[] { "X Wins!" }, PlayMoves(5, 3, (2, 2), (0, 0), (3, 3), (0, 4), (4, 4)));
            // A line broken by the other player's mark does not win
            Assert.Empty(PlayMoves(4, 3, (0, 0), (0, 1), (0, 2), (1, 0), (0, 3)));
        }
    }
}
