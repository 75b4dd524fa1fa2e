/*
 * Describes one named media scheme for a vendor, with video format, resolution, audio format and a
 * remark, carried as a serializable property bag. Its ID and Vendor_Id are nullable ints, so an
 * unset key reads as null rather than zero. All string fields start null, and every setter stores
 * its value unchanged.
 */
using System;

namespace torroRix.Data.Model
{
    [Serializable]
  public class TBL_PU_SCHEME_PARA
    {
            public TBL_PU_SCHEME_PARA()
        { }
        #region Model
        /// <summary>
        /// A null ID tells an unassigned scheme apart from one whose key is 0. Callers must check
        /// HasValue first, because reading .Value on a null int? throws InvalidOperationException.
        /// </summary>
        private int? _id;
        private string _name;
        private int? _vendor_id;
        private string _video_format;
        private string _resolution;
        private string _audio_format;
        private string _remark;
        /// <summary>
        /// 编号
        /// </summary>
        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 厂商ID
        /// </summary>
        public int? Vendor_Id
        {
            set { _vendor_id = value; }
            get { return _vendor_id; }
        }
        /// <summary>
        /// 视频格式
        /// </summary>
        public string Video_Format
        {
            set { _video_format = value; }
            get { return _video_format; }
        }
        /// <summary>
        /// 分辨率
        /// </summary>
        public string Resolution
        {
            set { _resolution = value; }
            get { return _resolution; }
        }
        /// <summary>
        /// 音频格式
        /// </summary>
        public string Audio_Format
        {
            set { _audio_format = value; }
            get { return _audio_format; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
