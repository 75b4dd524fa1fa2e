/*
 * Carries one pan-tilt-zoom command: the target window, the command, a numeric parameter and a
 * speed. WindowIndex defaults to -1 and PtzSpeed to 50, while CmdValue starts as
 * default(VideoPtzCommand), the enum value 0.
 */
namespace torroRix.Comm.Model.Video
{
    public class PtzModel
    {
        private int _WindowIndex = -1;
        /// <summary>
        /// 窗口索引为 -1：表示全部窗口
        /// </summary>
        public int WindowIndex
        {
            get { return _WindowIndex; }
            set { _WindowIndex = value; }
        }

        private Enums.VideoPtzCommand _CmdValue;
        /// <summary>
        /// 命令
        /// </summary>
        public Enums.VideoPtzCommand CmdValue
        {
            get { return _CmdValue; }
            set { _CmdValue = value; }
        }

        /// <summary>
        /// The meaning of CmdParam depends on CmdValue, and no range is checked here.
        /// </summary>
        private int _CmdParam;
        /// <summary>
        /// 参数
        /// </summary>
        public int CmdParam
        {
            get { return _CmdParam; }
            set { _CmdParam = value; }
        }

        private int _PtzSpeed = 50 ;
        /// <summary>
        /// 速度
        /// </summary>
        public int PtzSpeed
        {
            get { return _PtzSpeed; }
            set { _PtzSpeed = value; }
        }
    }
}
