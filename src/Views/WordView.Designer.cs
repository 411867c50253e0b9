namespace myVocabulary.Views
{
    partial class WordView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbPronunciation = new System.Windows.Forms.TextBox();
            this.tbWordMeanings = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNewWord = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBoxUsa = new System.Windows.Forms.PictureBox();
            this.bttnPlayUk = new System.Windows.Forms.Button();
            this.bttnPlayUsa = new System.Windows.Forms.Button();
            this.pictureBoxUK = new System.Windows.Forms.PictureBox();
            this.cbTopic = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUsa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUK)).BeginInit();
            this.SuspendLayout();
            // 
            // tbPronunciation
            // 
            this.tbPronunciation.Location = new System.Drawing.Point(98, 94);
            this.tbPronunciation.Name = "tbPronunciation";
            this.tbPronunciation.Size = new System.Drawing.Size(346, 20);
            this.tbPronunciation.TabIndex = 13;
            // 
            // tbWordMeanings
            // 
            this.tbWordMeanings.AcceptsReturn = true;
            this.tbWordMeanings.AcceptsTab = true;
            this.tbWordMeanings.Location = new System.Drawing.Point(98, 132);
            this.tbWordMeanings.Multiline = true;
            this.tbWordMeanings.Name = "tbWordMeanings";
            this.tbWordMeanings.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbWordMeanings.Size = new System.Drawing.Size(346, 181);
            this.tbWordMeanings.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "pronunciation";
            // 
            // tbNewWord
            // 
            this.tbNewWord.Location = new System.Drawing.Point(97, 56);
            this.tbNewWord.Name = "tbNewWord";
            this.tbNewWord.Size = new System.Drawing.Size(347, 20);
            this.tbNewWord.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "New word";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Meanings";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBoxUsa);
            this.groupBox1.Controls.Add(this.bttnPlayUk);
            this.groupBox1.Controls.Add(this.bttnPlayUsa);
            this.groupBox1.Controls.Add(this.pictureBoxUK);
            this.groupBox1.Location = new System.Drawing.Point(450, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 70);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mp3 pronunciation from http://www.thefreedictionary.com/";
            // 
            // pictureBoxUsa
            // 
            this.pictureBoxUsa.InitialImage = global::myVocabulary.Properties.Resources.ukFlag;
            this.pictureBoxUsa.Location = new System.Drawing.Point(75, 50);
            this.pictureBoxUsa.Name = "pictureBoxUsa";
            this.pictureBoxUsa.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxUsa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUsa.TabIndex = 22;
            this.pictureBoxUsa.TabStop = false;
            // 
            // bttnPlayUk
            // 
            this.bttnPlayUk.Image = global::myVocabulary.Properties.Resources.play1;
            this.bttnPlayUk.Location = new System.Drawing.Point(6, 44);
            this.bttnPlayUk.Name = "bttnPlayUk";
            this.bttnPlayUk.Size = new System.Drawing.Size(20, 20);
            this.bttnPlayUk.TabIndex = 19;
            this.bttnPlayUk.UseVisualStyleBackColor = true;
            this.bttnPlayUk.Click += new System.EventHandler(this.onbttnPlayUk_Click);
            // 
            // bttnPlayUsa
            // 
            this.bttnPlayUsa.Image = global::myVocabulary.Properties.Resources.play2;
            this.bttnPlayUsa.Location = new System.Drawing.Point(49, 44);
            this.bttnPlayUsa.Name = "bttnPlayUsa";
            this.bttnPlayUsa.Size = new System.Drawing.Size(20, 20);
            this.bttnPlayUsa.TabIndex = 21;
            this.bttnPlayUsa.UseVisualStyleBackColor = true;
            this.bttnPlayUsa.Click += new System.EventHandler(this.OnbttnPlayUsa_Click);
            // 
            // pictureBoxUK
            // 
            this.pictureBoxUK.InitialImage = global::myVocabulary.Properties.Resources.ukFlag;
            this.pictureBoxUK.Location = new System.Drawing.Point(32, 49);
            this.pictureBoxUK.Name = "pictureBoxUK";
            this.pictureBoxUK.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxUK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUK.TabIndex = 20;
            this.pictureBoxUK.TabStop = false;
            // 
            // cbTopic
            // 
            this.cbTopic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTopic.FormattingEnabled = true;
            this.cbTopic.Location = new System.Drawing.Point(98, 9);
            this.cbTopic.Name = "cbTopic";
            this.cbTopic.Size = new System.Drawing.Size(346, 21);
            this.cbTopic.TabIndex = 26;
            this.cbTopic.SelectedIndexChanged += new System.EventHandler(this.oncbTopic_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Topic";
            // 
            // WordView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbTopic);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPronunciation);
            this.Controls.Add(this.tbWordMeanings);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNewWord);
            this.Controls.Add(this.label1);
            this.Name = "WordView";
            this.Size = new System.Drawing.Size(655, 336);
            this.Load += new System.EventHandler(this.onWordView_Load);
            this.Validated += new System.EventHandler(this.onWordView_Validated);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUsa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbPronunciation;
        private System.Windows.Forms.TextBox tbWordMeanings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNewWord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBoxUsa;
        private System.Windows.Forms.Button bttnPlayUk;
        private System.Windows.Forms.Button bttnPlayUsa;
        private System.Windows.Forms.PictureBox pictureBoxUK;
        private System.Windows.Forms.ComboBox cbTopic;
        private System.Windows.Forms.Label label4;
    }
}
