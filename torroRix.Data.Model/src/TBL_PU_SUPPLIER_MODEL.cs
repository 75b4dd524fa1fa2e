/*
 * Describes one supplier device model: its model string, vendor, scheme, name and description, the
 * counts of video, audio and alarm inputs and outputs, and a PTZ value. It is a serializable
 * property bag in which every setter stores its value as given and every getter returns it
 * unchanged. The counts and the PTZ value are plain ints that default to zero and accept
 * negatives, so any range check has to be done by whoever fills the object. Strings default to
 * null.
 */
using System;

namespace torroRix.Data.Model
{
    [Serializable]
  public class TBL_PU_SUPPLIER_MODEL
    {
          public TBL_PU_SUPPLIER_MODEL()
          { }
          #region Model
          private int _id;
          private string _supplier_model;
          /// <summary>
          /// Vendor_ID is held as a string, unlike Scheme_ID and the counts, so comparing it with
          /// an integer vendor key needs a conversion.
          /// </summary>
          private string _vendor_id;
          private int _scheme_id;
          private string _name;
          private string _desc;
          /// <summary>
          /// The six counts are independent ints and nothing ties them to each other or to
          /// Have_Ptz. A value of 0 cannot be told apart from a count that was never set.
          /// </summary>
          private int _video_in_num;
          private int _video_out_num;
          private int _audio_in_num;
          private int _audio_out_num;
          private int _alarm_in_num;
          private int _alarm_out_num;
          /// <summary>
          /// Have_Ptz is an int rather than a bool, so any integer can be stored, not just 0 and 1,
          /// and readers decide how to interpret non-zero values. It defaults to 0.
          /// </summary>
          private int _have_ptz;
          /// <summary>
          /// 编号
          /// </summary>
          public int ID
          {
              set { _id = value; }
              get { return _id; }
          }
          /// <summary>
          /// 型号
          /// </summary>
          public string Supplier_Model
          {
              set { _supplier_model = value; }
              get { return _supplier_model; }
          }
          /// <summary>
          /// Vendor_ID
          /// </summary>
          public string Vendor_ID
          {
              set { _vendor_id = value; }
              get { return _vendor_id; }
          }
          /// <summary>
          /// Scheme_ID
          /// </summary>
          public int Scheme_ID
          {
              set { _scheme_id = value; }
              get { return _scheme_id; }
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
          /// 描述
          /// </summary>
          public string Desc
          {
              set { _desc = value; }
              get { return _desc; }
          }
          /// <summary>
          /// 视频输入数
          /// </summary>
          public int Video_In_Num
          {
              set { _video_in_num = value; }
              get { return _video_in_num; }
          }
          /// <summary>
          /// 视频输出数
          /// </summary>
          public int Video_Out_Num
          {
              set { _video_out_num = value; }
              get { return _video_out_num; }
          }
          /// <summary>
          /// 音频输入数
          /// </summary>
          public int Audio_In_Num
          {
              set { _audio_in_num = value; }
              get { return _audio_in_num; }
          }
          /// <summary>
          /// 音频输出数
          /// </summary>
          public int Audio_Out_Num
          {
              set { _audio_out_num = value; }
              get { return _audio_out_num; }
          }
          /// <summary>
          /// 报警输入数
          /// </summary>
          public int Alarm_In_Num
          {
              set { _alarm_in_num = value; }
              get { return _alarm_in_num; }
          }
          /// <summary>
          /// 报警输出数
          /// </summary>
          public int Alarm_Out_Num
          {
              set { _alarm_out_num = value; }
              get { return _alarm_out_num; }
          }
          /// <summary>
          /// 是否有PTZ
          /// </summary>
          public int Have_Ptz
          {
              set { _have_ptz = value; }
              get { return _have_ptz; }
          }
          #endregion Model
        
    }
}
