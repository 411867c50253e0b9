/*
 * Holds one vocabulary entry: the word text, its meaning, pronunciation, the date it was added, a
 * usage count, the topic it belongs to and an untyped slot for UI data. Word and Frequency have no
 * setters, so they change only through SetWord, SetFrequency and IncFrequency.
 */
using System;

namespace myVocabulary.Kernel
{
    public class IdiomWord
    {
        private String _word;
        private String _meaning;
        private DateTime _addedDate;
        /// <summary>
        /// Assigned by Topic.AddWord when a topic accepts this word.
        /// </summary>
        private Topic _topic;
        private int _frequency;
        private String _pronuncitation;
        /// <summary>
        /// WordsListView.addWordUI stores the ListViewItem that shows this word here.
        /// </summary>
        private Object _dataUser;

        public Topic OwnTopic
        {
            get { return _topic; }
            set { _topic = value; }
        }

        public DateTime AddedDate
        {
            get { return _addedDate; }
            set { _addedDate = value; }
        }

        public int Frequency
        {
            get { return _frequency; }
        }

        public String Word
        {
            get { return _word; }
        }

        public String Pronunciation
        {
            get { return _pronuncitation; }
            set { _pronuncitation = value; }
        }

        public Object DataUser
        {
            get { return _dataUser; }
            set { _dataUser = value; }
        }

        public IdiomWord()
        {
            // DateTime.Parse uses the current culture, so the day/month order read from this
            // string depends on the machine's settings.
            _addedDate = DateTime.Parse("03/11/2000 20:07:55");//Default time
            // A new word starts with a count of one, so the first IncFrequency makes it two.
            _frequency = 1;
        }

        public void SetWord(String w)
        {
            _word = w;
        }

        public void IncFrequency()
        {
            _frequency++;
        }

        public void SetFrequency(int frequency)
        {
            _frequency = frequency;
        }

        public void SetMeaning(string meaning)
        {
            _meaning = meaning;
        }

        /// <summary>
        /// Used by TextExporter to write the meaning line.
        /// </summary>
        internal string GetMeaning()
        {
            return _meaning;
        }

        public String PronunciationUKMP3
        {
            get;
            set;
        }
        public String PronunciationUsaMP3
        {
            get;
            set;
        }
    }
}
