namespace myVocabulary.Views
{
    partial class AddWordView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbNewWord = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbWordMeanings = new System.Windows.Forms.TextBox();
            this.bttnAdd = new System.Windows.Forms.Button();
            this.tbPronunciation = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "New word";
            // 
            // tbNewWord
            // 
            this.tbNewWord.Location = new System.Drawing.Point(89, 27);
            this.tbNewWord.Name = "tbNewWord";
            this.tbNewWord.Size = new System.Drawing.Size(244, 20);
            this.tbNewWord.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "pronunciation";
            // 
            // tbWordMeanings
            // 
            this.tbWordMeanings.Location = new System.Drawing.Point(89, 131);
            this.tbWordMeanings.Multiline = true;
            this.tbWordMeanings.Name = "tbWordMeanings";
            this.tbWordMeanings.Size = new System.Drawing.Size(244, 116);
            this.tbWordMeanings.TabIndex = 6;
            // 
            // bttnAdd
            // 
            this.bttnAdd.Location = new System.Drawing.Point(379, 27);
            this.bttnAdd.Name = "bttnAdd";
            this.bttnAdd.Size = new System.Drawing.Size(75, 23);
            this.bttnAdd.TabIndex = 7;
            this.bttnAdd.Text = "Add";
            this.bttnAdd.UseVisualStyleBackColor = true;
            this.bttnAdd.Click += new System.EventHandler(this.bttnAdd_Click);
            // 
            // tbPronunciation
            // 
            this.tbPronunciation.Location = new System.Drawing.Point(90, 65);
            this.tbPronunciation.Name = "tbPronunciation";
            this.tbPronunciation.Size = new System.Drawing.Size(243, 20);
            this.tbPronunciation.TabIndex = 8;
            // 
            // AddWordView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbPronunciation);
            this.Controls.Add(this.bttnAdd);
            this.Controls.Add(this.tbWordMeanings);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNewWord);
            this.Controls.Add(this.label1);
            this.Name = "AddWordView";
            this.Size = new System.Drawing.Size(521, 347);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbNewWord;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbWordMeanings;
        private System.Windows.Forms.Button bttnAdd;
        private System.Windows.Forms.TextBox tbPronunciation;
    }
}
