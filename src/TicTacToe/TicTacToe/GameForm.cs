using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TicTacToe
{
    
    public partial class GameForm : Form
    {
        /// <summary>
        /// Fixed storage size of game_grid; the playable area is max_grid_size, which must not
        /// exceed it.
        /// </summary>
        public const int MaxGridSize = 8;
        public int max_grid_size;
        public int winning_sequence_length;
        public List<GamePictureBox> GameBoard;

        // Game Status Variables
        public int[][] game_grid;
        /// <summary>
        /// -1 for X and 1 for O while a game runs; flipped after every placed mark.
        /// </summary>
        public int turn_status;
        public bool game_status;

        public GameForm()
        {
            InitializeComponent();
            GameBoard = new List<GamePictureBox>();
            CreateGameGrid();
        }

        private void PlayButton_Click(object sender, EventArgs e)
        {
            // Retrieve local variables from UI inputs
            max_grid_size = int.Parse(MaxGridSizeTextBox.Text);
            // int.Parse throws on empty or non-numeric text, so the board is only reset when both
            // fields parse.
            winning_sequence_length = int.Parse(WinningSequenceLengthTextBox.Text);

            // Display local variables in the console
            Console.WriteLine("Max Grid Size: {0}, Winning Sequence Length: {1}",
                                max_grid_size, winning_sequence_length);

            // Ensure Inputs make sense in the Winning Sequence Length is equal or less than the max_grid_size
            // and the max_grid_size is smaller than or equal to the Maximum Grid Size
            if ( (max_grid_size <= MaxGridSize) && (winning_sequence_length <= max_grid_size) ) 
            {
                // Old boxes are disposed before new ones are built and the whole grid is zeroed,
                // so no mark carries into the next game. A winning length of 1 or less ends the
                // game on the first move.
                CleanGameBoard();
                InitializeGameBoard();
                InitializeGameGrid();
                AddGameBoard();
                // X always moves first.
                turn_status = -1;
                game_status = true;
            }
        }

        public void InitializeGameBoard()
        {
           
            int x_location, y_location, tab_index;
            int count = 0;

            // Create the GameBoard with the given grid size
            for(int y_loop = 0; y_loop < max_grid_size; y_loop++)
            {
                for(int x_loop = 0; x_loop < max_grid_size; x_loop++)
                {
                    count++;

                    // 60 px spacing with 50 px boxes leaves a 10 px gap; on an 8 grid the last row
                    // spans 420 to 470, above the controls at 485.
                    x_location = x_loop * 60;
                    y_location = y_loop * 60;
                    Console.WriteLine("x_location: {0} y_location: {1}",x_location, y_location);

                    // Tab indexes start at 5, after the five designer controls at 0 to 4.
                    tab_index = 4 + count;

                    // Create a new game picturebox and add it
                    GamePictureBox PictureBox = new GamePictureBox(x_location, y_location, tab_index, y_loop, x_loop, this);
                   
                    // Add to the local list
                    GameBoard.Add(PictureBox);
                }
            }
        }
        
        public void AddGameBoard()
        {
           // Add all the picture boxes to the game board
            for (int loop = 0; loop < GameBoard.Count; loop++)
            {
                Controls.Add(GameBoard.ElementAt(loop));
            }
        }

        public void CleanGameBoard()
        {
            // Print out the status of the GameBoard
            Console.WriteLine("Number of objects in GameBoard: {0}", GameBoard.Count);

            if(GameBoard.Count > 0)
            {
                // Remove the exsiting GameBoard
                for (int count = 0; count < GameBoard.Count; count++)
                {
                    GameBoard.ElementAt(count).Dispose();
                }
                // Cleared after disposal so AddGameBoard only adds the new boxes.
                GameBoard.Clear();
            }
        }

        public void CreateGameGrid()
        {
            // Initialize the GameGrid
            game_grid = new int[MaxGridSize][];
            
            // Create a size for the game_grid
            for(int count = 0; count < MaxGridSize; count++)
            {
                game_grid[count] = new int[MaxGridSize];
            }
        }

        public void InitializeGameGrid()
        {
            // Iniitalize the game grid to 0's
            for (int i = 0; i < MaxGridSize; i++)
            {
                // Iterate over Max Grid Size
                for (int j = 0; j < MaxGridSize; j++)
                {
                    // Set all the game grid values to 0
                    game_grid[i][j] = 0;
                }
            }
        }

        public void UpdateTurnStatus()
        {
            // Switch the turn Status from [-1 to 1]
            turn_status = turn_status * -1;
        }

        public void UpdateGameGrid(int grid_x, int grid_y)
        {
            // Update the game grid based on the game grid coordinates
            game_grid[grid_x][grid_y] = turn_status;

            // Look along the row, the column and both diagonals through the new mark
            int[][] directions = { new[] { 0, 1 }, new[] { 1, 0 }, new[] { 1, 1 }, new[] { 1, -1 } };
            // Each direction is counted both ways from the new mark: with marks in columns 1, 2
            // and 3 and the new one at 2, the length is 1 + 1 + 1 = 3.
            foreach (int[] direction in directions)
            {
                // Count the mover's marks in an unbroken line through the new mark
                int sequence_length = 1 + CountSequence(grid_x, grid_y, direction[0], direction[1])
                                        + CountSequence(grid_x, grid_y, -direction[0], -direction[1]);
                Console.WriteLine("Sequence Length: {0}", sequence_length);

                // End the game and tell the player who won
                if (sequence_length >= winning_sequence_length)
                {
                    // Ending here stops further clicks, and returning on the first winning line
                    // shows only one message. turn_status is still the mover because the caller
                    // flips it afterwards.
                    game_status = false;
                    MessageBox.Show((turn_status == -1 ? "X" : "O") + " Wins!");
                    return;
                }
            }
        }

        /// <summary>
        /// Counts cells equal to turn_status from one step past the start up to the edge of the
        /// max_grid_size area; the bounds tests run before game_grid is indexed.
        /// </summary>
        public int CountSequence(int grid_x, int grid_y, int step_x, int step_y)
        {
            int count = 0;

            // Step away from the new mark while the mover's marks go on within the board
            for (int x = grid_x + step_x, y = grid_y + step_y;
                 x >= 0 && y >= 0 && x < max_grid_size && y < max_grid_size && game_grid[x][y] == turn_status;
                 x += step_x, y += step_y)
            {
                count++;
            }
            return count;
        }

    }
}
