/*
 * Writes a list of words to a UTF-8 text file, replacing any file already at that path. export
 * opens the writer and hands it to writeWord once per word, in list order, then appends an "<end>"
 * line before the using block closes the file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace myVocabulary.Kernel.Exporters
{
    class TextExporter
    {
      
        public TextExporter()
        {
        }


        public void export(string fullfilaname,List<IdiomWord> words)
        {
            using (StreamWriter writer = new StreamWriter(fullfilaname, false, Encoding.UTF8))
            {
                foreach(var word in words){
                    this.writeWord(writer, word);
                }
                writer.WriteLine("<end>");
            }
        }

        /// <summary>
        /// Each entry is a dashed separator line, then one line with frequency, word,
        /// pronunciation, short date and topic name, then the meaning on its own line. OwnTopic
        /// must be set, since its TopicName is read.
        /// </summary>
        private void writeWord(StreamWriter writer,IdiomWord word){
            writer.WriteLine("-------------------------");
            String toWrite = String.Format("{0} {1}      {2}     {3}  {4}", 
                word.Frequency, word.Word, word.Pronunciation, 
                word.AddedDate.ToShortDateString(),word.OwnTopic.TopicName);
            writer.WriteLine(toWrite);
            writer.WriteLine(word.GetMeaning());
        }

       
    }
}
