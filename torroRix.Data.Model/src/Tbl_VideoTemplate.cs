/*
 * A serializable template record for a video window layout, with its window count, creation time,
 * interval, type and remark behind plain properties.
 */
using System;
using torroRix.Data;

namespace torroRix.Data.Model
{
    //监视界面模板的模型参数
    [Serializable]
    public class Tbl_VideoTemplate
    {
        private int _id;
        private string _videotemplateid;
        private string _name;
        /// <summary>
        /// No setter check enforces the listed counts, so any int, including 0, is stored as given.
        /// </summary>
        private int _videowindowcount; //1,4,9,16,25,36,64几项之一
        /// <summary>
        /// The creation time is held as a string and never parsed here, so its format is up to
        /// whoever sets it.
        /// </summary>
        private string _createtime;
        private int _intervaltime; //默认为0
        private int _type;
        private string _remark;

        public Tbl_VideoTemplate() { }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string VideoTemplateId
        {
            get { return _videotemplateid; }
            set { _videotemplateid = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int VideoWindowCount
        {
            get { return _videowindowcount; }
            set { _videowindowcount = value; }
        }

        public string CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        public int IntervalTime
        { 
            get { return _intervaltime; }
            set { _intervaltime = value; }
        }

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// Returns Name alone, so the text form of a template shows neither its id nor its window
        /// count.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
