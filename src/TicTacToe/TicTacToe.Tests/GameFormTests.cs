using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TicTacToe.Tests
{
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

        [Fact]
        public void StartOpensTheMainWindow()
        {
            string title = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                title = Application.OpenForms[0].Text;
                Application.OpenForms[0].Close();
            };
            timer.Start();
            typeof(GameForm).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("Muti-Dimensional TicTacToe", title);
        }

        [Fact]
        public void PlayLaysOutTheBoardAndRefusesBadSizes()
        {
            var form = NewGame(3, 3);
            Assert.Equal(9, form.Controls.OfType<GamePictureBox>().Count());
            Assert.True(form.game_status);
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
    }
}
