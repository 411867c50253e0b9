/*
 * Saves a Vocabulary as indented XML: one Vocabulary root holding Topics, then a Topic per topic
 * with a Word per word, each with Meaning and Mp3 children. It is the mirror of the layout
 * VocabularyReader parses, including the culture used for dates.
 */
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace myVocabulary.Kernel
{
    public static class VocabularyWriter
    {
        public static void Write(Vocabulary vocabulary, string xmlFile)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "  ";
            settings.NewLineChars = "\r\n";
            // With Replace, line breaks inside text such as meanings are written as CRLF.
            settings.NewLineHandling = NewLineHandling.Replace;
            // create writer
            using (XmlWriter writer = XmlWriter.Create(xmlFile, settings))
            {
                // Build the XmlDocument
                writer.WriteStartDocument();
                writer.WriteStartElement("Vocabulary");

                writer.WriteStartElement("Topics");
                foreach (Topic topic in vocabulary.GetTopics())
                {
                    writeTopic(writer, topic);
                }
                writer.WriteEndElement();

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }

        private static void writeTopic(XmlWriter writer, Topic topic)
        {
            // These comments only label each topic for a human reader, since the reader acts only
            // on elements; XmlWriter throws if a topic name contains a double hyphen.
            writer.WriteComment("  ");
            writer.WriteComment(topic.TopicName);
            writer.WriteComment(" ");
            writer.WriteStartElement("Topic");
            writer.WriteAttributeString("Name", topic.TopicName);
            foreach (IdiomWord word in topic.GetWords())
            {
                writeWord(writer, word);
            }
            writer.WriteEndElement();

        }

        private static void writeWord(XmlWriter writer, IdiomWord word)
        {
            writer.WriteStartElement("Word");
            writer.WriteAttributeString("Name", word.Word);
            writer.WriteAttributeString("Pronunciation", word.Pronunciation);
            writer.WriteAttributeString("Frequency", word.Frequency.ToString());
            // Written in es-ES general format, which is day-first; VocabularyReader parses it with
            // the same culture.
            writer.WriteAttributeString("AddedDate", word.AddedDate.ToString("G", new System.Globalization.CultureInfo("es-ES")));
            writer.WriteStartElement("Meaning");            
            writer.WriteString(word.GetMeaning());
            writer.WriteEndElement();
            writeMp3Paths(writer,word);
            writer.WriteEndElement();
        }
        private static void writeMp3Paths(XmlWriter writer, IdiomWord word)
        {
            writer.WriteStartElement("Mp3");
            // Both attributes are always written, because VocabularyReader rejects an Mp3 element
            // that does not have exactly two.
            writer.WriteAttributeString("ukMp3", word.PronunciationUKMP3);
            writer.WriteAttributeString("usaMp3", word.PronunciationUsaMP3);
            writer.WriteEndElement();
        }
    }
}
