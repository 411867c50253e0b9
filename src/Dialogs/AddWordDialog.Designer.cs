using myVocabulary.Controls;
using myVocabulary.Properties;
namespace myVocabulary.Dialogs
{
    partial class AddWordDialog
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
            this.tbPronunciation = new System.Windows.Forms.TextBox();
            this.bttnAdd = new System.Windows.Forms.Button();
            this.tbWordMeanings = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNewWord = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.group1 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chckDownloadAudio = new System.Windows.Forms.CheckBox();
            this.pronunciationDownloader1 = new myVocabulary.Controls.PronunciationDownloader();
            this.pictureBoxUsa = new System.Windows.Forms.PictureBox();
            this.bttnPlayUk = new System.Windows.Forms.Button();
            this.bttnPlayUsa = new System.Windows.Forms.Button();
            this.pictureBoxUK = new System.Windows.Forms.PictureBox();
            this.bttnCreateTopic = new System.Windows.Forms.Button();
            this.cbTopic = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bttnClose = new System.Windows.Forms.Button();
            this.group1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUsa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUK)).BeginInit();
            this.SuspendLayout();
            // 
            // tbPronunciation
            // 
            this.tbPronunciation.Location = new System.Drawing.Point(91, 118);
            this.tbPronunciation.Name = "tbPronunciation";
            this.tbPronunciation.Size = new System.Drawing.Size(302, 20);
            this.tbPronunciation.TabIndex = 11;
            // 
            // bttnAdd
            // 
            this.bttnAdd.Location = new System.Drawing.Point(422, 329);
            this.bttnAdd.Name = "bttnAdd";
            this.bttnAdd.Size = new System.Drawing.Size(75, 23);
            this.bttnAdd.TabIndex = 13;
            this.bttnAdd.Text = "Add";
            this.bttnAdd.UseVisualStyleBackColor = true;
            this.bttnAdd.Click += new System.EventHandler(this.bttnAdd_Click);
            // 
            // tbWordMeanings
            // 
            this.tbWordMeanings.Location = new System.Drawing.Point(91, 144);
            this.tbWordMeanings.Multiline = true;
            this.tbWordMeanings.Name = "tbWordMeanings";
            this.tbWordMeanings.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbWordMeanings.Size = new System.Drawing.Size(302, 208);
            this.tbWordMeanings.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "pronunciation";
            // 
            // tbNewWord
            // 
            this.tbNewWord.ForeColor = System.Drawing.Color.Gray;
            this.tbNewWord.Location = new System.Drawing.Point(91, 83);
            this.tbNewWord.Name = "tbNewWord";
            this.tbNewWord.Size = new System.Drawing.Size(302, 20);
            this.tbNewWord.TabIndex = 10;
            this.tbNewWord.Text = "<paste the new word>";
            this.tbNewWord.TextChanged += new System.EventHandler(this.ontbNewWord_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "New word";
            // 
            // group1
            // 
            this.group1.Controls.Add(this.groupBox1);
            this.group1.Controls.Add(this.bttnCreateTopic);
            this.group1.Controls.Add(this.cbTopic);
            this.group1.Controls.Add(this.label3);
            this.group1.Controls.Add(this.tbNewWord);
            this.group1.Controls.Add(this.tbWordMeanings);
            this.group1.Controls.Add(this.bttnAdd);
            this.group1.Controls.Add(this.tbPronunciation);
            this.group1.Controls.Add(this.label1);
            this.group1.Controls.Add(this.label2);
            this.group1.Location = new System.Drawing.Point(12, 12);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(720, 358);
            this.group1.TabIndex = 15;
            this.group1.TabStop = false;
            this.group1.Text = "New word";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chckDownloadAudio);
            this.groupBox1.Controls.Add(this.pronunciationDownloader1);
            this.groupBox1.Controls.Add(this.pictureBoxUsa);
            this.groupBox1.Controls.Add(this.bttnPlayUk);
            this.groupBox1.Controls.Add(this.bttnPlayUsa);
            this.groupBox1.Controls.Add(this.pictureBoxUK);
            this.groupBox1.Location = new System.Drawing.Point(399, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(313, 98);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mp3 pronunciation from http://www.thefreedictionary.com/";
            // 
            // chckDownloadAudio
            // 
            this.chckDownloadAudio.AutoSize = true;
            this.chckDownloadAudio.Location = new System.Drawing.Point(6, 19);
            this.chckDownloadAudio.Name = "chckDownloadAudio";
            this.chckDownloadAudio.Size = new System.Drawing.Size(103, 17);
            this.chckDownloadAudio.TabIndex = 23;
            this.chckDownloadAudio.Text = "Download audio";
            this.chckDownloadAudio.UseVisualStyleBackColor = true;
            this.chckDownloadAudio.CheckedChanged += new System.EventHandler(this.onchckDownloadAudio_CheckedChanged);
            // 
            // pronunciationDownloader1
            // 
            this.pronunciationDownloader1.DownloadUKPath = ".";
            this.pronunciationDownloader1.DownloadUSAPath = ".";
            this.pronunciationDownloader1.Location = new System.Drawing.Point(6, 48);
            this.pronunciationDownloader1.Name = "pronunciationDownloader1";
            this.pronunciationDownloader1.Size = new System.Drawing.Size(301, 20);
            this.pronunciationDownloader1.State = myVocabulary.Controls.PronunciationDownloader.DOWNLOADSTATE.IDLE;
            this.pronunciationDownloader1.TabIndex = 18;
            this.pronunciationDownloader1.Text = "pronunciationDownloader1";
            // 
            // pictureBoxUsa
            // 
            this.pictureBoxUsa.InitialImage = global::myVocabulary.Properties.Resources.ukFlag;
            this.pictureBoxUsa.Location = new System.Drawing.Point(75, 78);
            this.pictureBoxUsa.Name = "pictureBoxUsa";
            this.pictureBoxUsa.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxUsa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUsa.TabIndex = 22;
            this.pictureBoxUsa.TabStop = false;
            // 
            // bttnPlayUk
            // 
            this.bttnPlayUk.Enabled = false;
            this.bttnPlayUk.Image = global::myVocabulary.Properties.Resources.play1;
            this.bttnPlayUk.Location = new System.Drawing.Point(6, 72);
            this.bttnPlayUk.Name = "bttnPlayUk";
            this.bttnPlayUk.Size = new System.Drawing.Size(20, 20);
            this.bttnPlayUk.TabIndex = 19;
            this.bttnPlayUk.UseVisualStyleBackColor = true;
            this.bttnPlayUk.Click += new System.EventHandler(this.bttnPlayUk_Click);
            // 
            // bttnPlayUsa
            // 
            this.bttnPlayUsa.Enabled = false;
            this.bttnPlayUsa.Image = global::myVocabulary.Properties.Resources.play2;
            this.bttnPlayUsa.Location = new System.Drawing.Point(49, 72);
            this.bttnPlayUsa.Name = "bttnPlayUsa";
            this.bttnPlayUsa.Size = new System.Drawing.Size(20, 20);
            this.bttnPlayUsa.TabIndex = 21;
            this.bttnPlayUsa.UseVisualStyleBackColor = true;
            this.bttnPlayUsa.Click += new System.EventHandler(this.bttnPlayUsa_Click);
            // 
            // pictureBoxUK
            // 
            this.pictureBoxUK.InitialImage = global::myVocabulary.Properties.Resources.ukFlag;
            this.pictureBoxUK.Location = new System.Drawing.Point(32, 77);
            this.pictureBoxUK.Name = "pictureBoxUK";
            this.pictureBoxUK.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxUK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUK.TabIndex = 20;
            this.pictureBoxUK.TabStop = false;
            // 
            // bttnCreateTopic
            // 
            this.bttnCreateTopic.Location = new System.Drawing.Point(422, 20);
            this.bttnCreateTopic.Name = "bttnCreateTopic";
            this.bttnCreateTopic.Size = new System.Drawing.Size(75, 23);
            this.bttnCreateTopic.TabIndex = 17;
            this.bttnCreateTopic.Text = "Create";
            this.bttnCreateTopic.UseVisualStyleBackColor = true;
            this.bttnCreateTopic.Click += new System.EventHandler(this.bttnCreateTopic_Click);
            // 
            // cbTopic
            // 
            this.cbTopic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTopic.FormattingEnabled = true;
            this.cbTopic.Location = new System.Drawing.Point(91, 23);
            this.cbTopic.Name = "cbTopic";
            this.cbTopic.Size = new System.Drawing.Size(302, 21);
            this.cbTopic.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Topic";
            // 
            // bttnClose
            // 
            this.bttnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bttnClose.Location = new System.Drawing.Point(652, 388);
            this.bttnClose.Name = "bttnClose";
            this.bttnClose.Size = new System.Drawing.Size(75, 23);
            this.bttnClose.TabIndex = 16;
            this.bttnClose.Text = "Close";
            this.bttnClose.UseVisualStyleBackColor = true;
            this.bttnClose.Click += new System.EventHandler(this.bttnClose_Click);
            // 
            // AddWordDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 423);
            this.Controls.Add(this.bttnClose);
            this.Controls.Add(this.group1);
            this.Name = "AddWordDialog";
            this.ShowInTaskbar = false;
            this.Text = "Add word";
            this.Load += new System.EventHandler(this.onAddWordDialog_Load);
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUsa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUK)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox tbPronunciation;
        private System.Windows.Forms.Button bttnAdd;
        private System.Windows.Forms.TextBox tbWordMeanings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNewWord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.ComboBox cbTopic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bttnCreateTopic;
        private myVocabulary.Controls.PronunciationDownloader pronunciationDownloader1;
        private System.Windows.Forms.Button bttnPlayUk;
        private System.Windows.Forms.PictureBox pictureBoxUK;
        private System.Windows.Forms.PictureBox pictureBoxUsa;
        private System.Windows.Forms.Button bttnPlayUsa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bttnClose;
        private System.Windows.Forms.CheckBox chckDownloadAudio;

    }
}
