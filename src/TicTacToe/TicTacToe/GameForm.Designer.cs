namespace TicTacToe
{
    partial class GameForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MaxGridSizeLabel = new System.Windows.Forms.Label();
            this.MaxGridSizeTextBox = new System.Windows.Forms.TextBox();
            this.WinningSequenceLengthLabel = new System.Windows.Forms.Label();
            this.WinningSequenceLengthTextBox = new System.Windows.Forms.TextBox();
            this.PlayButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MaxGridSizeLabel
            // 
            this.MaxGridSizeLabel.AutoSize = true;
            this.MaxGridSizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.MaxGridSizeLabel.Location = new System.Drawing.Point(10, 490);
            this.MaxGridSizeLabel.Name = "MaxGridSizeLabel";
            this.MaxGridSizeLabel.Size = new System.Drawing.Size(85, 13);
            this.MaxGridSizeLabel.TabIndex = 0;
            this.MaxGridSizeLabel.Text = "Max Grid Size";
            // 
            // MaxGridSizeTextBox
            // 
            this.MaxGridSizeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.MaxGridSizeTextBox.Location = new System.Drawing.Point(100, 490);
            this.MaxGridSizeTextBox.Name = "MaxGridSizeTextBox";
            this.MaxGridSizeTextBox.Size = new System.Drawing.Size(45, 20);
            this.MaxGridSizeTextBox.TabIndex = 1;
            // 
            // WinningSequenceLengthLabel
            // 
            this.WinningSequenceLengthLabel.AutoSize = true;
            this.WinningSequenceLengthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.WinningSequenceLengthLabel.Location = new System.Drawing.Point(150, 490);
            this.WinningSequenceLengthLabel.Name = "WinningSequenceLengthLabel";
            this.WinningSequenceLengthLabel.Size = new System.Drawing.Size(157, 13);
            this.WinningSequenceLengthLabel.TabIndex = 2;
            this.WinningSequenceLengthLabel.Text = "Winning Sequence Length";
            // 
            // WinningSequenceLengthTextBox
            // 
            this.WinningSequenceLengthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.WinningSequenceLengthTextBox.Location = new System.Drawing.Point(310, 490);
            this.WinningSequenceLengthTextBox.Name = "WinningSequenceLengthTextBox";
            this.WinningSequenceLengthTextBox.Size = new System.Drawing.Size(45, 20);
            this.WinningSequenceLengthTextBox.TabIndex = 3;
            // 
            // PlayButton
            // 
            this.PlayButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.PlayButton.Location = new System.Drawing.Point(360, 485);
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.Size = new System.Drawing.Size(210, 25);
            this.PlayButton.TabIndex = 4;
            this.PlayButton.Text = "PLAY";
            this.PlayButton.UseVisualStyleBackColor = true;
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // GameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(584, 512);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.WinningSequenceLengthTextBox);
            this.Controls.Add(this.WinningSequenceLengthLabel);
            this.Controls.Add(this.MaxGridSizeTextBox);
            this.Controls.Add(this.MaxGridSizeLabel);
            this.Name = "GameForm";
            this.Text = "Muti-Dimensional TicTacToe";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label MaxGridSizeLabel;
        private System.Windows.Forms.TextBox MaxGridSizeTextBox;
        private System.Windows.Forms.Label WinningSequenceLengthLabel;
        private System.Windows.Forms.TextBox WinningSequenceLengthTextBox;
        private System.Windows.Forms.Button PlayButton;
    }
}
