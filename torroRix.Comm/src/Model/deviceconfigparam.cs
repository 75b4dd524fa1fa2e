/*
 * Carries one device's recording configuration and SD card state as int auto-properties that all
 * start at 0: an operation type, recording mode, duration and size settings, a schedule-enable
 * flag, 168 schedule slots in seven day groups of 24 (sun_time_0 through sat_time_23), and SD card
 * status and sizes. There are no methods and no validation; coded values such as record_cover or
 * sdcard_status are plain ints, not enums, so any int is accepted. operatertype starts at 0,
 * unlike NetWork.operatertype, which starts at 8193.
 */
namespace torroRix.Comm.Model
{
    /// <summary>
    /// 设备配置参数
    /// </summary>
    public class deviceconfigparam
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public int operatertype { get; set; }
        /// <summary>
        /// 0：碎片化覆盖录像；1：常开录像
        /// </summary>
        public int record_cover { get; set; }
        /// <summary>
        /// 录像时长
        /// </summary>
        public int record_time { get; set; }
        /// <summary>
        /// 0：固定文件大小，1：时间长度
        /// </summary>
        public int record_size { get; set; }
        /// <summary>
        /// 时间表使能
        /// </summary>
        public int time_schedule_enable { get; set; }
        /// <summary>
        /// 周 天
        /// </summary>
        public int sun_time_0 { get; set; }
        /// <summary>
        /// Slots are separate properties, not an array, so code that walks them must name each one
        /// or build names for reflection from the day prefix, "_time_" and the index, for example
        /// "wed_time_12".
        /// </summary>
        public int sun_time_1 { get; set; }
        public int sun_time_2 { get; set; }
        public int sun_time_3 { get; set; }
        public int sun_time_4 { get; set; }
        public int sun_time_5 { get; set; }
        public int sun_time_6 { get; set; }
        public int sun_time_7 { get; set; }
        public int sun_time_8 { get; set; }
        public int sun_time_9 { get; set; }
        public int sun_time_10 { get; set; }
        public int sun_time_11 { get; set; }
        public int sun_time_12 { get; set; }
        public int sun_time_13 { get; set; }
        public int sun_time_14 { get; set; }
        public int sun_time_15 { get; set; }
        public int sun_time_16 { get; set; }
        public int sun_time_17 { get; set; }
        public int sun_time_18 { get; set; }
        public int sun_time_19 { get; set; }
        public int sun_time_20 { get; set; }
        public int sun_time_21 { get; set; }
        public int sun_time_22 { get; set; }
        /// <summary>
        /// Each day group ends at index 23, giving 24 slots per day.
        /// </summary>
        public int sun_time_23 { get; set; }

        /// <summary>
        /// 周 一
        /// </summary>
        public int mon_time_0 { get; set; }
        public int mon_time_1 { get; set; }
        public int mon_time_2 { get; set; }
        public int mon_time_3 { get; set; }
        public int mon_time_4 { get; set; }
        public int mon_time_5 { get; set; }
        public int mon_time_6 { get; set; }
        public int mon_time_7 { get; set; }
        public int mon_time_8 { get; set; }
        public int mon_time_9 { get; set; }
        public int mon_time_10 { get; set; }
        public int mon_time_11 { get; set; }
        public int mon_time_12 { get; set; }
        public int mon_time_13 { get; set; }
        public int mon_time_14 { get; set; }
        public int mon_time_15 { get; set; }
        public int mon_time_16 { get; set; }
        public int mon_time_17 { get; set; }
        public int mon_time_18 { get; set; }
        public int mon_time_19 { get; set; }
        public int mon_time_20 { get; set; }
        public int mon_time_21 { get; set; }
        public int mon_time_22 { get; set; }
        /// <summary>
        /// Groups run sun, mon, tue, wed, thu, fri, sat, the same order as System.DayOfWeek, where
        /// Sunday is 0 and Saturday is 6, so a DayOfWeek value gives a group's position in
        /// declaration order.
        /// </summary>
        public int mon_time_23 { get; set; }
        /// <summary>
        /// 周 二
        /// </summary>
        public int tue_time_0 { get; set; }
        public int tue_time_1 { get; set; }
        public int tue_time_2 { get; set; }
        public int tue_time_3 { get; set; }
        public int tue_time_4 { get; set; }
        public int tue_time_5 { get; set; }
        public int tue_time_6 { get; set; }
        public int tue_time_7 { get; set; }
        public int tue_time_8 { get; set; }
        public int tue_time_9 { get; set; }
        public int tue_time_10 { get; set; }
        public int tue_time_11 { get; set; }
        public int tue_time_12 { get; set; }
        public int tue_time_13 { get; set; }
        public int tue_time_14 { get; set; }
        public int tue_time_15 { get; set; }
        public int tue_time_16 { get; set; }
        public int tue_time_17 { get; set; }
        public int tue_time_18 { get; set; }
        public int tue_time_19 { get; set; }
        public int tue_time_20 { get; set; }
        public int tue_time_21 { get; set; }
        public int tue_time_22 { get; set; }
        /// <summary>
        /// A new instance has every slot at 0 and time_schedule_enable at 0, so an unset schedule
        /// and a schedule of all zeros look the same.
        /// </summary>
        public int tue_time_23 { get; set; }
        /// <summary>
        /// 周 三
        /// </summary>
        public int wed_time_0 { get; set; }
        public int wed_time_1 { get; set; }
        public int wed_time_2 { get; set; }
        public int wed_time_3 { get; set; }
        public int wed_time_4 { get; set; }
        public int wed_time_5 { get; set; }
        public int wed_time_6 { get; set; }
        public int wed_time_7 { get; set; }
        public int wed_time_8 { get; set; }
        public int wed_time_9 { get; set; }
        public int wed_time_10 { get; set; }
        public int wed_time_11 { get; set; }
        public int wed_time_12 { get; set; }
        public int wed_time_13 { get; set; }
        public int wed_time_14 { get; set; }
        public int wed_time_15 { get; set; }
        public int wed_time_16 { get; set; }
        public int wed_time_17 { get; set; }
        public int wed_time_18 { get; set; }
        public int wed_time_19 { get; set; }
        public int wed_time_20 { get; set; }
        public int wed_time_21 { get; set; }
        public int wed_time_22 { get; set; }
        /// <summary>
        /// No property links the slots to time_schedule_enable; changing the enable flag leaves
        /// slot values as they are, and slots can be set while it is 0.
        /// </summary>
        public int wed_time_23 { get; set; }
        /// <summary>
        /// 周 四
        /// </summary>
        public int thu_time_0 { get; set; }
        public int thu_time_1 { get; set; }
        public int thu_time_2 { get; set; }
        public int thu_time_3 { get; set; }
        public int thu_time_4 { get; set; }
        public int thu_time_5 { get; set; }
        public int thu_time_6 { get; set; }
        public int thu_time_7 { get; set; }
        public int thu_time_8 { get; set; }
        public int thu_time_9 { get; set; }
        public int thu_time_10 { get; set; }
        public int thu_time_11 { get; set; }
        public int thu_time_12 { get; set; }
        public int thu_time_13 { get; set; }
        public int thu_time_14 { get; set; }
        public int thu_time_15 { get; set; }
        public int thu_time_16 { get; set; }
        public int thu_time_17 { get; set; }
        public int thu_time_18 { get; set; }
        public int thu_time_19 { get; set; }
        public int thu_time_20 { get; set; }
        public int thu_time_21 { get; set; }
        public int thu_time_22 { get; set; }
        /// <summary>
        /// The class puts no range on slot values; a slot holds any int, negative ones included.
        /// </summary>
        public int thu_time_23 { get; set; }
        /// <summary>
        /// 周 五
        /// </summary>
        public int fri_time_0 { get; set; }
        public int fri_time_1 { get; set; }
        public int fri_time_2 { get; set; }
        public int fri_time_3 { get; set; }
        public int fri_time_4 { get; set; }
        public int fri_time_5 { get; set; }
        public int fri_time_6 { get; set; }
        public int fri_time_7 { get; set; }
        public int fri_time_8 { get; set; }
        public int fri_time_9 { get; set; }
        public int fri_time_10 { get; set; }
        public int fri_time_11 { get; set; }
        public int fri_time_12 { get; set; }
        public int fri_time_13 { get; set; }
        public int fri_time_14 { get; set; }
        public int fri_time_15 { get; set; }
        public int fri_time_16 { get; set; }
        public int fri_time_17 { get; set; }
        public int fri_time_18 { get; set; }
        public int fri_time_19 { get; set; }
        public int fri_time_20 { get; set; }
        public int fri_time_21 { get; set; }
        public int fri_time_22 { get; set; }
        /// <summary>
        /// Reading a full day takes 24 separate property reads, for example fri_time_0 through
        /// fri_time_23 for Friday.
        /// </summary>
        public int fri_time_23 { get; set; }
        /// <summary>
        /// 周 六
        /// </summary>
        public int sat_time_0 { get; set; }
        public int sat_time_1 { get; set; }
        public int sat_time_2 { get; set; }
        public int sat_time_3 { get; set; }
        public int sat_time_4 { get; set; }
        public int sat_time_5 { get; set; }
        public int sat_time_6 { get; set; }
        public int sat_time_7 { get; set; }
        public int sat_time_8 { get; set; }
        public int sat_time_9 { get; set; }
        public int sat_time_10 { get; set; }
        public int sat_time_11 { get; set; }
        public int sat_time_12 { get; set; }
        public int sat_time_13 { get; set; }
        public int sat_time_14 { get; set; }
        public int sat_time_15 { get; set; }
        public int sat_time_16 { get; set; }
        public int sat_time_17 { get; set; }
        public int sat_time_18 { get; set; }
        public int sat_time_19 { get; set; }
        public int sat_time_20 { get; set; }
        public int sat_time_21 { get; set; }
        public int sat_time_22 { get; set; }
        /// <summary>
        /// sat_time_23 is the last of the 168 slots; the properties after it describe the SD card
        /// instead of the schedule.
        /// </summary>
        public int sat_time_23 { get; set; }

        /// <summary>
        /// SD卡状态
        /// 0：未检测到；
        /// 1：空闲 ；
        /// 2：录像中 
        /// </summary>
        public int sdcard_status { get; set; }
        /// <summary>
        /// 总大小
        /// </summary>
        public int sdcard_totalsize
        {
            // Both SD card sizes are signed 32-bit ints, so they top out at 2,147,483,647 in
            // whatever unit is stored.
            get;
            set;
        }
        /// <summary>
        /// 剩余大小
        /// </summary>
        public int sdcard_remainsize { get; set; }
    }
}
