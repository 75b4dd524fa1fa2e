/*
 * A serializable holder that pairs an answer text with the question and user it belongs to, each
 * held as an int key, through plain get and set properties and no logic.
 */
using System;
using torroRix.Data;

namespace torroRix.Data.Model
{
    [Serializable]
    public class Tbl_Answer
    {
        //问题列表答案表

        private int _id;
        private int _questionid;
        private string _answer;
        private int _userid;
        /// <summary>
        /// Only this string starts as empty text; Answer stays null until it is set.
        /// </summary>
        private string _QuestionDes = "";

        public Tbl_Answer() { }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public int QuestionId
        {
            get { return _questionid; }
            set { _questionid = value; }
        }

        public string Answer
        {
            get { return _answer; }
            set { _answer = value; }
        }

        public int UserId
        {
            get { return _userid; }
            set { _userid = value; }
        }

        public string QuestionDes
        {
            get { return _QuestionDes; }
            set { _QuestionDes = value; }
        }
    }
}
