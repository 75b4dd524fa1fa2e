namespace torroRix.Comm.Model.Param
{
    /// <summary>
    /// Pan-tilt parameter set. The patrol and manual turn rates each default to 10, and the other
    /// ints default to 0. The 0-255 second ranges noted below are not enforced by this class.
    /// </summary>
    public class PTZ
    {
        /// <summary>
        /// 访问光球方式的操作码
        /// </summary>
        public int operatertype = 8209;
        /// <summary>
        /// 云台灯光开关模式 （0:关闭 1:开启 2:自动， 只有aw1,aw2支持）
        /// </summary>
        public int led_mode;
        /// <summary>
        /// 自动定位到预置点0 （数字为0-255秒），定时返回预置位：使用预置位0
        /// </summary>
        public int ptz_center_onstart;
        /// <summary>
        /// 每次重新位置的间隔 （数字为0-255秒），选中“PresetValue”，然后设置间隔秒数
        /// </summary>
        public int ptz_run_times;

        /// <summary>
        /// 巡航速度
        /// </summary>
        public int ptz_patrol_rate = 10;

        /// <summary>
        /// 用来控制手动控制转动时 上转动的速度
        /// </summary>
        public int ptz_patrol_up_rate = 10;

        /// <summary>
        /// 用来控制手动控制转动时 下转动的速度
        /// </summary>
        public int ptz_patrol_down_rate = 10;
        /// <summary>
        /// 用来控制手动控制转动时 左转动的速度
        /// </summary>
        public int ptz_patrol_left_rate = 10;

        /// <summary>
        /// 用来控制手动控制转动时 右转动的速度
        /// </summary>
        public int ptz_patrol_right_rate = 10;

        /// <summary>
        /// 巡航预置位上的停留时间
        /// </summary>
        public int disable_preset;

        /// <summary>
        /// 当前设备的预置位
        /// </summary>
        public int ptz_preset;
    }
}
