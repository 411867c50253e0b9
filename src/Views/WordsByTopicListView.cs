/*
 * Declares the event handler type that passes WordsListView.WordEventArgs to listeners.
 */
using System.Windows.Forms;
using myVocabulary.Kernel;
using myVocabulary.Dialogs;

namespace myVocabulary.Views
{
    public delegate void selectedWordEventHandler(object sender, WordsListView.WordEventArgs e);

    
}
