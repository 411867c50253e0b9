namespace myVocabulary
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportWordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberMp3TracksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvTopics = new System.Windows.Forms.TreeView();
            this.imageListTopics = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.wordsListView = new myVocabulary.Views.WordsListView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageWord = new System.Windows.Forms.TabPage();
            this.wordView = new myVocabulary.Views.WordView();
            this.tabPageAddWord = new System.Windows.Forms.TabPage();
            this.addWordView = new myVocabulary.Views.AddWordView(this);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageWord.SuspendLayout();
            this.tabPageAddWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.wordsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.exportWordsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.onsaveToolStripMenuItem_Click);
            // 
            // exportWordsToolStripMenuItem
            // 
            this.exportWordsToolStripMenuItem.Name = "exportWordsToolStripMenuItem";
            this.exportWordsToolStripMenuItem.Text = "Export words...";
            this.exportWordsToolStripMenuItem.Click += new System.EventHandler(this.onexportWordsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.onexitToolStripMenuItem_Click);
            // 
            // wordsToolStripMenuItem
            // 
            this.wordsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addWordToolStripMenuItem,
            this.numberMp3TracksToolStripMenuItem});
            this.wordsToolStripMenuItem.Name = "wordsToolStripMenuItem";
            this.wordsToolStripMenuItem.Text = "Words";
            // 
            // addWordToolStripMenuItem
            // 
            this.addWordToolStripMenuItem.Name = "addWordToolStripMenuItem";
            this.addWordToolStripMenuItem.Text = "Add word...";
            this.addWordToolStripMenuItem.Click += new System.EventHandler(this.onaddWordToolStripMenuItem_Click);
            // 
            // numberMp3TracksToolStripMenuItem
            // 
            this.numberMp3TracksToolStripMenuItem.Name = "numberMp3TracksToolStripMenuItem";
            this.numberMp3TracksToolStripMenuItem.Text = "Number mp3 tracks";
            this.numberMp3TracksToolStripMenuItem.Click += new System.EventHandler(this.onnumberMp3TracksToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenceToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // licenceToolStripMenuItem
            // 
            this.licenceToolStripMenuItem.Name = "licenceToolStripMenuItem";
            this.licenceToolStripMenuItem.Text = "Licence...";
            this.licenceToolStripMenuItem.Click += new System.EventHandler(this.onlicenceToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvTopics);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(984, 737);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvTopics
            // 
            this.tvTopics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTopics.HideSelection = false;
            this.tvTopics.ImageIndex = 0;
            this.tvTopics.ImageList = this.imageListTopics;
            this.tvTopics.Location = new System.Drawing.Point(0, 0);
            this.tvTopics.Name = "tvTopics";
            this.tvTopics.SelectedImageIndex = 0;
            this.tvTopics.Size = new System.Drawing.Size(200, 737);
            this.tvTopics.TabIndex = 0;
            this.tvTopics.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ontvTopics_AfterSelect);
            // 
            // imageListTopics
            // 
            this.imageListTopics.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListTopics.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.wordsListView);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(780, 737);
            this.splitContainer2.SplitterDistance = 340;
            this.splitContainer2.TabIndex = 0;
            // 
            // wordsListView
            // 
            this.wordsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wordsListView.Location = new System.Drawing.Point(0, 0);
            this.wordsListView.Name = "wordsListView";
            this.wordsListView.Size = new System.Drawing.Size(780, 340);
            this.wordsListView.TabIndex = 0;
            this.wordsListView.selectedWord += new myVocabulary.Views.selectedWordEventHandler(this.onwordsListView_selectedWord);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageWord);
            this.tabControl1.Controls.Add(this.tabPageAddWord);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(780, 393);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageWord
            // 
            this.tabPageWord.Controls.Add(this.wordView);
            this.tabPageWord.Location = new System.Drawing.Point(4, 22);
            this.tabPageWord.Name = "tabPageWord";
            this.tabPageWord.Size = new System.Drawing.Size(772, 367);
            this.tabPageWord.TabIndex = 0;
            this.tabPageWord.Text = "Word";
            this.tabPageWord.UseVisualStyleBackColor = true;
            // 
            // wordView
            // 
            this.wordView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wordView.Location = new System.Drawing.Point(0, 0);
            this.wordView.Name = "wordView";
            this.wordView.Size = new System.Drawing.Size(772, 367);
            this.wordView.TabIndex = 0;
            // 
            // tabPageAddWord
            // 
            this.tabPageAddWord.Controls.Add(this.addWordView);
            this.tabPageAddWord.Location = new System.Drawing.Point(4, 22);
            this.tabPageAddWord.Name = "tabPageAddWord";
            this.tabPageAddWord.Size = new System.Drawing.Size(772, 367);
            this.tabPageAddWord.TabIndex = 1;
            this.tabPageAddWord.Text = "Add word";
            this.tabPageAddWord.UseVisualStyleBackColor = true;
            // 
            // addWordView
            // 
            this.addWordView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addWordView.Location = new System.Drawing.Point(0, 0);
            this.addWordView.Name = "addWordView";
            this.addWordView.Size = new System.Drawing.Size(772, 367);
            this.addWordView.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 761);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "myVocabulary";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onMainForm_FormClosing);
            this.Load += new System.EventHandler(this.onMainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageWord.ResumeLayout(false);
            this.tabPageAddWord.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportWordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addWordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberMp3TracksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenceToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvTopics;
        private System.Windows.Forms.ImageList imageListTopics;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private myVocabulary.Views.WordsListView wordsListView;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageWord;
        private myVocabulary.Views.WordView wordView;
        private System.Windows.Forms.TabPage tabPageAddWord;
        private myVocabulary.Views.AddWordView addWordView;
    }
}
