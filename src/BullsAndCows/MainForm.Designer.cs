namespace bac2
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtGuess = new System.Windows.Forms.TextBox();
            this.btnGuess = new System.Windows.Forms.Button();
            this.btnNewGame = new System.Windows.Forms.Button();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtGuess
            // 
            this.txtGuess.Location = new System.Drawing.Point(12, 12);
            this.txtGuess.Name = "txtGuess";
            this.txtGuess.Size = new System.Drawing.Size(80, 20);
            // 
            // btnGuess
            // 
            this.btnGuess.Location = new System.Drawing.Point(98, 10);
            this.btnGuess.Name = "btnGuess";
            this.btnGuess.Text = "Guess";
            this.btnGuess.Click += new System.EventHandler(this.btnGuess_Click);
            // 
            // btnNewGame
            // 
            this.btnNewGame.Location = new System.Drawing.Point(179, 10);
            this.btnNewGame.Name = "btnNewGame";
            this.btnNewGame.Text = "New game";
            this.btnNewGame.Click += new System.EventHandler(this.btnNewGame_Click);
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Items.AddRange(new object[] { "en", "bg" });
            this.cmbLanguage.Location = new System.Drawing.Point(260, 11);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(50, 21);
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // lstResults
            // 
            this.lstResults.Location = new System.Drawing.Point(12, 40);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(298, 186);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 234);
            this.lblStatus.Name = "lblStatus";
            // 
            // MainForm
            // 
            this.AcceptButton = this.btnGuess;
            this.ClientSize = new System.Drawing.Size(322, 260);
            this.Controls.Add(this.txtGuess);
            this.Controls.Add(this.btnGuess);
            this.Controls.Add(this.btnNewGame);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.lblStatus);
            this.Name = "MainForm";
            this.Text = "Bulls and Cows";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtGuess;
        private System.Windows.Forms.Button btnGuess;
        private System.Windows.Forms.Button btnNewGame;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.Label lblStatus;
    }
}
