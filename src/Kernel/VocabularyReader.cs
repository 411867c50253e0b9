/*
 * Reads a vocabulary XML file into a Vocabulary, streaming forward with XmlReader. Load finds each
 * Topics element and passes its subtree to readTopics. readTopics rebuilds topics and words from
 * Topic, Word, Meaning and Mp3 elements in document order, the same layout VocabularyWriter
 * produces.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace myVocabulary.Kernel
{
    static class VocabularyReader
    {
        /// <summary>
        /// This method read the xml file
        /// </summary>
        /// <param name="xmlFileName">This is a string value, it is the name of XML file</param>
        public static Vocabulary Load(string xmlFileName)
        {
            Vocabulary VocabularyTopics = new Vocabulary();
            XmlReader reader = null;
            
            try
            {
                reader = XmlReader.Create(xmlFileName);
                // Every element outside Topics is ignored; only the subtree of each Topics element
                // is read.
                while (!reader.EOF)
                {
                    reader.Read();
                    XmlNodeType nt = reader.NodeType;
                    if (nt == XmlNodeType.Element)
                    {
                        if (reader.Name == "Topics")
                        {
                            XmlReader xmlReader = reader.ReadSubtree();
                            readTopics(xmlReader, VocabularyTopics);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrowing lets any parse error reach the caller, while finally still closes the
                // file.
                throw;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return VocabularyTopics;
        }

        /// <summary>
        /// tmpTopic and word always hold the most recent Topic and Word, so each Word is added to
        /// the last Topic above it, and Meaning and Mp3 fill in the last Word. A Word before any
        /// Topic, or a Meaning or Mp3 before any Word, hits a null reference and throws.
        /// </summary>
        private static void readTopics(XmlReader xmlReader,Vocabulary vocabulary)
        {
            Topic tmpTopic = null;
            IdiomWord word = null;
            while (!xmlReader.EOF)
            {
                xmlReader.Read();
                XmlNodeType nt = xmlReader.NodeType;
                if (nt == XmlNodeType.Element)
                {
                    if (xmlReader.Name == "Topic")
                    {
                        string topicName = null;
                        // A Topic without attributes gets a null name.
                        if (xmlReader.AttributeCount > 0)
                        {
                            topicName = xmlReader.GetAttribute("Name");
                        }
                        tmpTopic = new Topic(topicName);
                        vocabulary.AddTopic(tmpTopic);
                    }
                    if (xmlReader.Name == "Word")
                    {
                        word = new IdiomWord();
                        string wordName = null;
                        string pron = null;
                        if (xmlReader.AttributeCount > 0)
                        {
                            wordName = xmlReader.GetAttribute("Name");
                            pron = xmlReader.GetAttribute("Pronunciation");

                            string strDate = xmlReader.GetAttribute("AddedDate");
                            if (!string.IsNullOrEmpty(strDate))
                            {
                                // The es-ES culture reads the day-first general format that
                                // VocabularyWriter writes, so the date round-trips regardless of
                                // the machine's culture.
                                word.AddedDate = DateTime.Parse(strDate, new System.Globalization.CultureInfo("es-ES"));
                            }

                            string strFrequency = xmlReader.GetAttribute("Frequency");
                            if (!string.IsNullOrEmpty(strFrequency))
                            {
                                // A non-numeric Frequency makes Int32.Parse throw, which aborts
                                // the whole load.
                                int frequency = Int32.Parse(strFrequency);
                                word.SetFrequency(frequency);
                            }

                        }
                        word.SetWord(wordName);
                        word.Pronunciation = pron;
                        tmpTopic.AddWord(word);
                    }
                    if (xmlReader.Name == "Meaning")
                    {
                        // Steps into the element's content; an empty Meaning has no text node, so
                        // the word keeps its meaning unset.
                        xmlReader.Read();
                        if (xmlReader.NodeType == XmlNodeType.Text)
                        {
                            string meaning = xmlReader.Value;
                            word.SetMeaning(meaning);
                        }

                    }
                    if (xmlReader.Name == "Mp3")
                    {
                        // VocabularyWriter always writes both attributes, so any other attribute
                        // count is treated as a corrupt file and stops the load.
                        if (xmlReader.AttributeCount == 2)
                        {
                            word.PronunciationUKMP3 = xmlReader.GetAttribute("ukMp3");
                            word.PronunciationUsaMP3 = xmlReader.GetAttribute("usaMp3");
                        }
                        else
                        {
                            throw new ApplicationException("Error en mp3");
                        }
                    }
                }
            }
        }
    }
}
