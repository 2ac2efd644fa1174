namespace RovásKonverter
{
    partial class Rovas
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
            this.label1 = new System.Windows.Forms.Label();
            this.sSourceFile = new System.Windows.Forms.TextBox();
            this.sTextBox = new System.Windows.Forms.TextBox();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.bKonvert = new System.Windows.Forms.Button();
            this.bKeresS = new System.Windows.Forms.Button();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.chJB = new System.Windows.Forms.CheckBox();
            this.chbetuk = new System.Windows.Forms.CheckBox();
            this.csor = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chebetu = new System.Windows.Forms.CheckBox();
            this.chosszevon = new System.Windows.Forms.CheckBox();
            this.Bt_ClearListbox = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.csor)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Forrás file (.txt)";
            // 
            // sSourceFile
            // 
            this.sSourceFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sSourceFile.Location = new System.Drawing.Point(121, 51);
            this.sSourceFile.Name = "sSourceFile";
            this.sSourceFile.Size = new System.Drawing.Size(556, 23);
            this.sSourceFile.TabIndex = 1;
            // 
            // sTextBox
            // 
            this.sTextBox.BackColor = System.Drawing.Color.BurlyWood;
            this.sTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sTextBox.ForeColor = System.Drawing.SystemColors.InfoText;
            this.sTextBox.Location = new System.Drawing.Point(15, 159);
            this.sTextBox.Multiline = true;
            this.sTextBox.Name = "sTextBox";
            this.sTextBox.ReadOnly = true;
            this.sTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sTextBox.Size = new System.Drawing.Size(811, 341);
            this.sTextBox.TabIndex = 0;
            this.sTextBox.TabStop = false;
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(15, 500);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(811, 21);
            this.progress.TabIndex = 5;
            // 
            // bKonvert
            // 
            this.bKonvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bKonvert.Location = new System.Drawing.Point(15, 115);
            this.bKonvert.Name = "bKonvert";
            this.bKonvert.Size = new System.Drawing.Size(163, 38);
            this.bKonvert.TabIndex = 6;
            this.bKonvert.Text = "Átalakítás";
            this.bKonvert.UseVisualStyleBackColor = true;
            this.bKonvert.Click += new System.EventHandler(this.bKonvert_Click);
            // 
            // bKeresS
            // 
            this.bKeresS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bKeresS.Location = new System.Drawing.Point(683, 51);
            this.bKeresS.Name = "bKeresS";
            this.bKeresS.Size = new System.Drawing.Size(111, 26);
            this.bKeresS.TabIndex = 2;
            this.bKeresS.Text = "Keresés";
            this.bKeresS.UseVisualStyleBackColor = true;
            this.bKeresS.Click += new System.EventHandler(this.bKeresS_Click);
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // chJB
            // 
            this.chJB.AutoSize = true;
            this.chJB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chJB.Location = new System.Drawing.Point(187, 125);
            this.chJB.Name = "chJB";
            this.chJB.Size = new System.Drawing.Size(166, 24);
            this.chJB.TabIndex = 4;
            this.chJB.Text = "Jobbról balra írás";
            this.chJB.UseVisualStyleBackColor = true;
            // 
            // chbetuk
            // 
            this.chbetuk.AutoSize = true;
            this.chbetuk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbetuk.Location = new System.Drawing.Point(359, 130);
            this.chbetuk.Name = "chbetuk";
            this.chbetuk.Size = new System.Drawing.Size(163, 17);
            this.chbetuk.TabIndex = 5;
            this.chbetuk.Text = "Csökkentett betűkészlet";
            this.chbetuk.UseVisualStyleBackColor = true;
            // 
            // csor
            // 
            this.csor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.csor.Location = new System.Drawing.Point(123, 82);
            this.csor.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.csor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.csor.Name = "csor";
            this.csor.Size = new System.Drawing.Size(76, 26);
            this.csor.TabIndex = 3;
            this.csor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.csor.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(14, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "Karakter / sor:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(216, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(230, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "(jobbról-balra történő átalakításnál)";
            // 
            // chebetu
            // 
            this.chebetu.AutoSize = true;
            this.chebetu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chebetu.Location = new System.Drawing.Point(542, 130);
            this.chebetu.Name = "chebetu";
            this.chebetu.Size = new System.Drawing.Size(135, 17);
            this.chebetu.TabIndex = 10;
            this.chebetu.Text = "\"e\" betű kihagyása";
            this.chebetu.UseVisualStyleBackColor = true;
            this.chebetu.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chosszevon
            // 
            this.chosszevon.AutoSize = true;
            this.chosszevon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chosszevon.Location = new System.Drawing.Point(359, 107);
            this.chosszevon.Name = "chosszevon";
            this.chosszevon.Size = new System.Drawing.Size(163, 17);
            this.chosszevon.TabIndex = 11;
            this.chosszevon.Text = "Nincs rovás-összevonás";
            this.chosszevon.UseVisualStyleBackColor = true;
            // 
            // Bt_ClearListbox
            // 
            this.Bt_ClearListbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_ClearListbox.Location = new System.Drawing.Point(266, 527);
            this.Bt_ClearListbox.Name = "Bt_ClearListbox";
            this.Bt_ClearListbox.Size = new System.Drawing.Size(308, 39);
            this.Bt_ClearListbox.TabIndex = 12;
            this.Bt_ClearListbox.Text = "Szövegdoboz törlése";
            this.Bt_ClearListbox.UseVisualStyleBackColor = true;
            this.Bt_ClearListbox.Click += new System.EventHandler(this.Bt_ClearListbox_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(61, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(717, 26);
            this.label5.TabIndex = 13;
            this.label5.Text = "Fontos, hogy a forrásszöveg ANSI kódolású egyszerű szövegfájlban legyen!";
            // 
            // Rovas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkKhaki;
            this.ClientSize = new System.Drawing.Size(838, 574);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Bt_ClearListbox);
            this.Controls.Add(this.chosszevon);
            this.Controls.Add(this.chebetu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.csor);
            this.Controls.Add(this.chbetuk);
            this.Controls.Add(this.chJB);
            this.Controls.Add(this.bKeresS);
            this.Controls.Add(this.bKonvert);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.sTextBox);
            this.Controls.Add(this.sSourceFile);
            this.Controls.Add(this.label1);
            this.Name = "Rovas";
            this.Text = "RovAt rovásírásra átalakító V_1.2";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.csor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox sSourceFile;
        private System.Windows.Forms.TextBox sTextBox;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Button bKonvert;
        private System.Windows.Forms.Button bKeresS;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.CheckBox chJB;
        private System.Windows.Forms.CheckBox chbetuk;
        private System.Windows.Forms.NumericUpDown csor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chebetu;
        private System.Windows.Forms.CheckBox chosszevon;
        private System.Windows.Forms.Button Bt_ClearListbox;
        private System.Windows.Forms.Label label5;

    }
}
