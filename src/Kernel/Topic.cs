using System;
using System.Collections.Generic;
using System.Linq;

namespace myVocabulary.Kernel
{
    /// <summary>
    /// Groups words under a topic name, keyed by word text, so a topic holds at most one entry per
    /// spelling. AddWord links each word it accepts back to this topic through OwnTopic.
    /// GetWordByName and RemoveWord look words up by key, while HasWord scans a copied list. Topics
    /// order by name through CompareTo.
    /// </summary>
    public class Topic : IComparable
    {
        /// <summary>
        /// Keys are IdiomWord.Word and compare case-sensitively, so "Run" and "run" are separate
        /// entries. A null Word throws on lookup.
        /// </summary>
        private Dictionary<String, IdiomWord> _words;
        private String _topicName;
        private Object _userData;

        public String TopicName
        {
            get { return _topicName; }
            set { _topicName = value; }
        }

        public Object UserData
        {
            get { return _userData; }
            set { _userData = value; }
        }

        public Topic(String topicName)
        {
            _words = new Dictionary<string, IdiomWord>();
            _topicName = topicName;
        }

        public void AddWord(IdiomWord w)
        {
            IdiomWord temp = null;
            // A second word with an existing spelling is ignored. The stored entry is kept, and
            // the new word's OwnTopic is not set.
            if(!_words.TryGetValue(w.Word,out temp))
            {
                w.OwnTopic = this;
                _words.Add(w.Word, w);
            }
        }

        public List<IdiomWord> GetWords()
        {
            // Builds a new list on each call, so callers may change it without touching the
            // dictionary.
            return _words.Values.ToList<IdiomWord>();
        }

        internal bool HasWord(IdiomWord word)
        {
            bool ret = false;
            // Goes through every word even after a match. The result is the same as a key lookup
            // on Word.
            foreach (var wd in GetWords())
            {
                if (word.Word == wd.Word)
                {
                    ret = true;
                }
            }
            return ret;
        }


        internal bool HasWord(String word)
        {
            bool ret = false;
            foreach (var wd in GetWords())
            {
                if (word == wd.Word)
                    ret = true;
            }
            return ret;
        }


        internal IdiomWord GetWordByName(string wordName)
        {
            IdiomWord retWord = null;
            // Returns null when no word has that spelling.
            _words.TryGetValue(wordName, out retWord);
            return retWord;
        }


        public int CompareTo(object obj)
        {
            // Throws InvalidCastException when obj is not a Topic. Names compare with
            // culture-aware string ordering.
            var t = (Topic)(obj);
            var res = this.TopicName.CompareTo(t.TopicName);
            return res;

            
        }

        internal void RemoveWord(IdiomWord word)
        {
            // Removing a spelling that is not present throws ApplicationException. On success the
            // word's OwnTopic is left pointing at this topic.
            if (!_words.ContainsKey(word.Word))
            {
                throw new ApplicationException(String.Format("Do not existe the word {0} to delete", word.Word));
            }
            _words.Remove(word.Word);
        }
    }
}
