/*
 * Draws one 50x50 cell of the game board and turns a click on it into a move. Each cell keeps its
 * pixel position, tab index, grid coordinates and the GameForm that owns the game state. A click
 * on an empty cell while the game is running shows the current player's image, records the move in
 * the form's grid, and then flips the turn.
 */
using System;
using System.Windows.Forms;

namespace TicTacToe
{
    public partial class GamePictureBox : PictureBox
    {
        private int x_location; 
        private int y_location;
        private int tab_index;
        /// <summary>
        /// grid_x is the row index into game_grid and grid_y the column; GameForm passes its row
        /// loop counter as grid_x.
        /// </summary>
        private int grid_x;
        private int grid_y;

        private GameForm CurrentGameForm;
        
        public GamePictureBox(int x_location, int y_location, int tab_index, int grid_x, int grid_y, GameForm CurrentGameForm)
        {
            InitializeComponent();

            this.x_location = x_location;
            this.y_location = y_location;
            this.tab_index = tab_index;
            this.grid_x = grid_x;
            this.grid_y = grid_y;
            this.CurrentGameForm = CurrentGameForm;
        }

        /// <summary>
        /// Position, size, colour and tab settings are applied on every paint instead of in the
        /// constructor.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Call the base paint handler
            base.OnPaint(pe);
            
            // Paint the background
            BackColor = System.Drawing.SystemColors.ActiveCaption;
            
            // Clear the initial image
            this.InitialImage = null;

            // Initialize location
            this.Location = new System.Drawing.Point(x_location, y_location);
            
            // Initialize size
            this.Size = new System.Drawing.Size(50, 50);

            // Initialize the TabIndex and TabStop
            this.TabIndex = tab_index;
            this.TabStop = false;
        }

        protected override void OnClick(EventArgs e) {
            // Clicks do nothing on occupied cells (nonzero) or once the game has ended.
            // UpdateGameGrid must run before UpdateTurnStatus because it stores and checks the
            // mover's turn_status.
            if ( CurrentGameForm.game_status == true && CurrentGameForm.game_grid[grid_x][grid_y] == 0)
            {
                // Update the Graphical Icon from the Turn Status
                if (CurrentGameForm.turn_status == -1)
                    ImageLocation = "x_image.jpg";
                else
                    ImageLocation = "o_image.jpg";

                // Modify the GameGrid
                CurrentGameForm.UpdateGameGrid(grid_x, grid_y);

                // Update game turn
                CurrentGameForm.UpdateTurnStatus();
            }

            base.OnClick(e);
        }


    }
}
