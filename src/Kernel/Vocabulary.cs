/*
 * Keeps topics keyed by name and answers word queries across all of them by asking each topic in
 * turn. CreateTopic and AddTopic both use Dictionary.Add, so a second topic with the same name
 * throws ArgumentException. Each topic keys only its own words, so the same spelling can appear in
 * several topics.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace myVocabulary.Kernel
{
    public class Vocabulary
    {
        private Dictionary<String, Topic> _topics;
        private Dictionary<String, Topic> _phrasalverbs;
        private Object _userData;

        public object UserData
        {
            get { return _userData; }
            set { _userData = value; }
        }
              
        public Vocabulary()
        {
            _topics = new Dictionary<String, Topic>();
        }

        /// <summary>
        /// Builds and registers a new topic. Call ExistTopic first when the name may already be
        /// taken.
        /// </summary>
        public Topic CreateTopic(String nameTopic)
        {
            Topic t = new Topic(nameTopic);
            _topics.Add(nameTopic, t);
            return t;
        }

        public List<Topic> GetTopics()
        {
            return _topics.Values.ToList<Topic>();
        }

        public bool ExistTopic(String name)
        {
            Topic t = null;
            if (_topics.TryGetValue(name, out t))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Registers the topic under its TopicName at the time of the call. Renaming the topic
        /// later does not change its key.
        /// </summary>
        internal void AddTopic(Topic aTopic)
        {
            _topics.Add(aTopic.TopicName, aTopic);
        }

        internal bool HasWord(IdiomWord word)
        {
            bool ret = false;
            // Returns true when any topic holds a word with the same spelling. The loop still
            // visits every topic after a match.
            foreach (var topic in this.GetTopics())
            {
                if (topic.HasWord(word))
                {
                    ret = true;
                }
            }
            return ret;
        }

        internal bool HasWord(String word)
        {
            bool ret = false;
            foreach (var topic in this.GetTopics())
            {
                if (topic.HasWord(word))
                {
                    ret = true;
                }
            }
            return ret;
        }


        internal List<IdiomWord> GetAllWords()
        {
            var vector = new List<IdiomWord>();
            List<IdiomWord> temp;
            // Joins the words topic by topic. A spelling held by two topics appears twice, once
            // for each IdiomWord.
            foreach (var topic in this._topics.Values)
            {
                temp=topic.GetWords();
                vector.AddRange(temp);
            }
            return vector;
        }

        internal IdiomWord GetWordByName(string wordName)
        {
            IdiomWord word=null;
            IdiomWord buffer;
            // Later non-null results overwrite earlier ones, so when several topics hold the name,
            // the word from the last topic visited is returned. Returns null when no topic has it.
            foreach (var topic in this.GetTopics())
            {
                buffer = topic.GetWordByName(wordName);
                if(buffer!=null)
                    word = buffer;         
            }
            return word;
        }
    }
}
