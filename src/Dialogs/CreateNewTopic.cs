/*
 * A modal dialog that asks for a topic name and, on Ok, exposes a new Topic built from it through
 * NewTopic.
 */
using System;
using System.Windows.Forms;
using myVocabulary.Kernel;

namespace myVocabulary.Dialogs
{
    public partial class CreateNewTopic : Form
    {

        private Topic _newTopic;
        public Topic NewTopic
        {
            get { return _newTopic; }
            set { _newTopic = value; }
        }
        public CreateNewTopic()
        {
            InitializeComponent();
        }

        private void bttnOk_Click(object sender, EventArgs e)
        {
            // An empty name shows a message and keeps the dialog open. A name made only of spaces
            // passes this check. Setting DialogResult closes the modal dialog.
            if (!string.IsNullOrEmpty(tbNewTopic.Text))
            {
                _newTopic = new Topic(tbNewTopic.Text);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                MessageBox.Show("A error in the name of the topic");
            }
        }
    }
}
