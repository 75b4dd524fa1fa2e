/*
 * Keeps an in-memory, process-wide pool of channel-right entries grouped under a string key, and
 * answers whether a user may view, control or record a channel at a given time. Add and Remove
 * maintain the pool, and every read or write of the dictionary takes one shared lock.
 * CheckUserRight sends View and Control requests to CheckChannelRunRight and the three record
 * types to CheckRecordRight. Both of those fetch the candidate entries for the user's key, channel
 * and permission type, then test date ranges, weekdays and times of day. Time-of-day tests project
 * each time onto one fixed day, and they treat a window whose start is later than its end as
 * running past midnight. CheckVideoRight and CheckChannelPemission wrap these checks into a pass
 * flag plus a message built from the relevant entries.
 */
using System;
using System.Collections.Generic;
using Model = torroRix.Comm.Model;
using Enums = torroRix.Comm.Enums;
using Comm = torroRix.Comm;
namespace torroRix.DataPools
{
    /// <summary>
    /// DVS通道权限服务中的
    /// DvsGUID:ChannelRightList
    /// </summary>
    public class UserChannelRightDataPool
    {
        /// <summary>
        /// 用户通道权限信息
        /// </summary>
        private static Dictionary<string,List<Model.Video.Right.ChannelRightInfo>> _DvsChannelRightInfoList = new Dictionary<string, List<Model.Video.Right.ChannelRightInfo>>();
        /// <summary>
        /// m_Lock guards the static dictionary declared above, which maps a key to that key's list
        /// of channel-right entries. Lookups are made with oUserInfoModel.GetKey(), so Add must be
        /// called with keys in that same form. Monitor locks are reentrant, so CheckUserRight can
        /// hold this lock while the lookup methods it calls take it again on the same thread
        /// without deadlocking.
        /// </summary>
        private static object m_Lock = new object();

        #region 添加更新移除
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="key"></param>
        /// <param name="DvsChannelRightInfoList"></param>
        public static void Add(string key, List<Model.Video.Right.ChannelRightInfo> DvsChannelRightInfoList)
        {
            // The list passed in is stored by reference, not copied, so later changes the caller
            // makes to it are seen by every lookup.
            lock (m_Lock)
            {
                // A null or empty list is silently dropped. A key with no entries therefore never
                // appears, and lookups for it return an empty list, or null from
                // GetDvsAllModelListByKey.
                if (DvsChannelRightInfoList != null && DvsChannelRightInfoList.Count > 0)
                {
                    // Dictionary.Add throws ArgumentException when the key is already present, so
                    // replacing a key's entries needs Remove first. A null key throws
                    // ArgumentNullException.
                    _DvsChannelRightInfoList.Add(key, DvsChannelRightInfoList);
                }
            }
        }


        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="key"></param>
        public static void Remove(string key)
        {
            lock (m_Lock)
            {
                // Removing a key that is not present is a no-op rather than an error.
                if (_DvsChannelRightInfoList.ContainsKey(key))
                {
                    _DvsChannelRightInfoList.Remove(key);
                }
            }
        }

        #endregion

        /// <summary>
        /// 根据时间得到当前时间有效的权限信息 
        /// </summary>
        /// <param name="RunTime"></param>
        /// <returns></returns>
        public static List<Model.Video.Right.ChannelRightInfo> GetModelListByRuntime(DateTime RunTime)
        {
            List<Model.Video.Right.ChannelRightInfo> modelList = null;
            lock (m_Lock)
            {
                // The result is a new list built under the lock, but its elements are the stored
                // entry objects themselves, and it gathers entries across every key.
                modelList = new List<Model.Video.Right.ChannelRightInfo>();
                if (_DvsChannelRightInfoList != null)
                {
                    foreach (List<Model.Video.Right.ChannelRightInfo> list in _DvsChannelRightInfoList.Values)
                    {
                        if (list.Count > 0)
                        {
                            foreach (Model.Video.Right.ChannelRightInfo model in list)
                            {
                                // Both ends are inclusive and compared as full date-times, while
                                // IsEveryDay lets an entry through at any time. Every stored entry
                                // needs a non-null RunTimeInfo or this line throws. Example: with
                                // a range from 08:00 to 18:00 on one day, 18:00 that day passes
                                // and 18:00:01 fails.
                                if ((RunTime >= model.RunTimeInfo.StartTime && RunTime <= model.RunTimeInfo.EndTime) || model.RunTimeInfo.IsEveryDay)
                                {
                                    modelList.Add(model);
                                }
                            }
                        }
                    }
                }
            }
            return modelList;
        }

        
        /// <summary>
        /// 得到录像的通道权限信息
        /// </summary>
        /// <param name="ChannelId"></param>
        /// <param name="DvsChannelRightInfoList"></param>
        /// <param name="RunStartTime"></param>
        /// <param name="RecordStartTime"></param>
        /// <param name="RecordEndTime"></param>
        /// <returns></returns>
        public static List<Model.Video.Right.ChannelRightInfo> GetRecordModelListByRuntime(string ChannelId, List<Model.Video.Right.ChannelRightInfo> DvsChannelRightInfoList, DateTime RunStartTime, DateTime RecordStartTime, DateTime RecordEndTime)
        {
            // Builds the entries that allow a recording request. An entry with AlwayValidFlag
            // passes as is. Any other entry must contain RunStartTime in its run range, match the
            // weekday and time of day when it is week-based, and, for the Record flag, own at
            // least one operation window covering the recording span.
            List<Model.Video.Right.ChannelRightInfo> modelList = new List<Model.Video.Right.ChannelRightInfo>();
            try
            {

                if (DvsChannelRightInfoList != null && DvsChannelRightInfoList.Count > 0)
                {
                    foreach (Model.Video.Right.ChannelRightInfo model in DvsChannelRightInfoList)
                    {
                        // modelTimeList starts empty for each entry, so windows found for one
                        // entry never end up on another entry's copy.
                        List<Model.Video.Right.TimeInfo> modelTimeList = new List<Model.Video.Right.TimeInfo>();
                        // AlwayValidFlag entries skip every date and time test and are returned as
                        // the stored object with all of their time windows.
                        if (model.AlwayValidFlag)
                        {
                            modelList.Add(model);
                        }
                        else
                        {
                            // Other entries go on only when RunStartTime lies inside RunTimeInfo's
                            // full date-time range, with both ends inclusive. Outside it they are
                            // dropped with no further test.
                            if ((RunStartTime >= model.RunTimeInfo.StartTime && RunStartTime <= model.RunTimeInfo.EndTime))
                            {
                                Model.Video.Right.ChannelRightInfo curModel = new Model.Video.Right.ChannelRightInfo();
                                // The result works on a clone whose OpetateRightInfo is also
                                // cloned and given an empty TimeInfoList. The trimmed list of
                                // windows is then written onto the copy instead of onto
                                // model.OpetateRightInfo.
                                curModel = model.Clone() as Model.Video.Right.ChannelRightInfo;
                                curModel.RunTimeInfo = null;
                                curModel.OpetateRightInfo = model.OpetateRightInfo.Clone() as Model.Video.Right.OpeateRightInfo;
                                curModel.OpetateRightInfo.TimeInfoList = new List<Model.Video.Right.TimeInfo>();

                                //运行有效期
                                Model.Video.Right.TimeInfo curRunTimeInfo = null;
                                // For a Date run type the date range alone is enough. The Record
                                // flag keeps the copy only when some operation window fits the
                                // recording span, and Reality keeps it without looking at windows.
                                // Any other flag leaves the entry out.
                                if (model.RunTimeInfo.CurDateType == Enums.DateType.Date)
                                {
                                    curRunTimeInfo = model.RunTimeInfo;
                                    if (curRunTimeInfo.CurRecordFlag == Enums.RecordFlag.Record)
                                    {
                                        if (model.OpetateRightInfo != null && model.OpetateRightInfo.TimeInfoList != null)
                                        {
                                            // GetRecordTimeInfo returns only the operation windows
                                            // that contain the whole recording span by date range,
                                            // weekday and time of day. An empty result drops this
                                            // entry.
                                            List<Model.Video.Right.TimeInfo> curTimeInfoList = GetRecordTimeInfo(RecordStartTime, RecordEndTime, model.OpetateRightInfo.TimeInfoList);
                                            if (curTimeInfoList != null && curTimeInfoList.Count > 0)
                                            {
                                                modelTimeList.AddRange(curTimeInfoList);
                                                curModel.RunTimeInfo = curRunTimeInfo;
                                                curModel.OpetateRightInfo.TimeInfoList = modelTimeList;
                                                modelList.Add(curModel);
                                            }
                                        }
                                    }
                                    else if (curRunTimeInfo.CurRecordFlag == Enums.RecordFlag.Reality)
                                    {
                                        curModel.RunTimeInfo = curRunTimeInfo;
                                        modelList.Add(curModel);
                                    }
                                }
                                else if (model.RunTimeInfo.CurDateType == Enums.DateType.Week)
                                {
                                    // A Week run type adds two more tests: the weekday of
                                    // RunStartTime must be in DayOfWeekList, and its time of day
                                    // must fall in the run window. Example: with Monday and
                                    // Wednesday and a window from 09:00 to 17:00, Wednesday 10:30
                                    // passes, while Thursday 10:30 fails on the weekday.
                                    if (model.RunTimeInfo.DayOfWeekList != null)
                                    {
                                        DayOfWeek dayOfWeek = RunStartTime.DayOfWeek;
                                        if (model.RunTimeInfo.DayOfWeekList.Contains(dayOfWeek))
                                        {
                                            bool flag = CheckChannelRightTime(RunStartTime, model.RunTimeInfo);
                                            if (flag)
                                            {
                                                curRunTimeInfo = model.RunTimeInfo;
                                                if (curRunTimeInfo.CurRecordFlag == Enums.RecordFlag.Record)
                                                {
                                                    if (model.OpetateRightInfo != null && model.OpetateRightInfo.TimeInfoList != null)
                                                    {
                                                        List<Model.Video.Right.TimeInfo> curTimeInfoList = GetRecordTimeInfo(RecordStartTime, RecordEndTime, model.OpetateRightInfo.TimeInfoList);
                                                        if (curTimeInfoList != null && curTimeInfoList.Count > 0)
                                                        {
                                                            modelTimeList.AddRange(curTimeInfoList);
                                                            curModel.RunTimeInfo = curRunTimeInfo;
                                                            curModel.OpetateRightInfo.TimeInfoList = modelTimeList;
                                                            modelList.Add(curModel);
                                                        }
                                                    }
                                                }
                                                else if (curRunTimeInfo.CurRecordFlag == Enums.RecordFlag.Reality)
                                                {
                                                    curModel.RunTimeInfo = curRunTimeInfo;
                                                    modelList.Add(curModel);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the message of the original
                // failure.
                throw new Exception(ex.Message);
            }
            return modelList;
        }

        /// <summary>
        /// 得到录像时间信息
        /// </summary>
        /// <param name="RecordStartTime"></param>
        /// <param name="RecordEndTime"></param>
        /// <param name="channelOperateTimeInfoList"></param>
        /// <returns></returns>
        private static List<Model.Video.Right.TimeInfo>  GetRecordTimeInfo(DateTime RecordStartTime, DateTime RecordEndTime, List<Model.Video.Right.TimeInfo> channelOperateTimeInfoList)
        {
            // Date-type windows go straight into curTimeList, while week-type windows are held in
            // modelList for a time-of-day check. The result therefore lists Date matches first and
            // week matches after them, each group in input order.
            List<Model.Video.Right.TimeInfo> curTimeList=new List<Model.Video.Right.TimeInfo>();
            List<Model.Video.Right.TimeInfo> modelList = new List<Model.Video.Right.TimeInfo>();
         
            List<DayOfWeek> weekList = new List<DayOfWeek>();
            // weekList holds every weekday the recording span touches by calendar date;
            // GetWeekList shows how it is built.
            weekList = GetWeekList(RecordStartTime, RecordEndTime);
            //先判读里面的时间是否在录像权限时间范围内
            foreach (Model.Video.Right.TimeInfo timeInfo in channelOperateTimeInfoList)
            {
                // The whole recording span must fit the window's full date-time range: the start
                // may equal the window start, but the end must be strictly before the window end.
                // Windows of any other date type are ignored.
                if (RecordStartTime>=timeInfo.StartTime && RecordEndTime<timeInfo.EndTime)
                {
                    if (timeInfo.CurDateType==Enums.DateType.Date)
                    {
                        curTimeList.Add(timeInfo);
                    }
                    else if (timeInfo.CurDateType==Enums.DateType.Week && weekList!=null && weekList.Count>0)
                    {
                        // Only the first weekday in the window's DayOfWeekList is compared with
                        // the weekdays the span covers, so the list must have at least one
                        // element.
                        DayOfWeek curday = timeInfo.DayOfWeekList[0];
                        if (weekList.Contains(curday))
                        {
                            modelList.Add(timeInfo);
                        }                  
                    }
                }
            }
            //判读具体的时间段
            if (modelList!=null && modelList.Count>0)
            {
                foreach (Model.Video.Right.TimeInfo timeInfo in modelList)
                {
                    // The three-argument overload checks that the span's start and end times of
                    // day both lie inside the window's time of day.
                    bool flag =CheckChannelRightTime(RecordStartTime, RecordEndTime, timeInfo);
                    if (flag)
                    {
                        curTimeList.Add(timeInfo);
                    }
                }
            }

            return curTimeList;
        }

        /// <summary>
        /// 根据登录用户信息获取权限集合
        /// </summary>
        /// <param name="WebSessionId"></param>
        /// <returns></returns>
        public static List<Model.Video.Right.ChannelRightInfo> GetModelListByWebSessionId(string WebSessionId)
        {
            List<Model.Video.Right.ChannelRightInfo> modelList = null;
            lock (m_Lock)
            {
                // Scans entries under every key. The string == here compares ordinally and is
                // case-sensitive.
                modelList = new List<Model.Video.Right.ChannelRightInfo>();
                if (_DvsChannelRightInfoList != null)
                {
                    foreach (List<Model.Video.Right.ChannelRightInfo> list in _DvsChannelRightInfoList.Values)
                    {
                        if (list.Count > 0)
                        {
                            foreach (Model.Video.Right.ChannelRightInfo model in list)
                            {
                                if (model.WebSessionID == WebSessionId)
                                {
                                    modelList.Add(model);
                                }
                            }
                        }
                    }
                }
            }
            return modelList;

        }

        /// <summary>
        /// 校验用户是否有某个操作权限
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <param name="ChannelId"></param>
        /// <param name="permissionType"></param>
        /// <returns></returns>
        public static bool CheckUserRight(Model.UserInfoModel oUserInfoModel, string ChannelId, Enums.PermissionType permissionType,  DateTime RecordStartTime,DateTime RecordEndTime, DateTime RunStartTime, out List<Model.Video.Right.ChannelRightInfo> ValieRightList)
        {
            // If anything throws before the inner check assigns its out list, the caller gets
            // false and a null list.
            ValieRightList = null;
            bool flag = false;
            List<Model.Video.Right.ChannelRightInfo> curModelList = null;
            lock (m_Lock)
            {
                try
                {
                    if (_DvsChannelRightInfoList != null)
                    {
                        // Any permission type without a case leaves the result false with a null
                        // list.
                        switch (permissionType)
                        {
                            case Enums.PermissionType.View:
                            case Enums.PermissionType.Control:
                                // The lookups inside the checks take m_Lock again on this thread,
                                // which the reentrant lock allows.
                                flag = CheckChannelRunRight(oUserInfoModel, ChannelId, permissionType, RunStartTime, out curModelList);
                                break;
                            case Enums.PermissionType.LocalRecord:
                            case Enums.PermissionType.ServerRecord:
                            case Enums.PermissionType.WholeRecord:
                                flag = CheckRecordRight(oUserInfoModel, ChannelId, permissionType, RecordStartTime, RecordEndTime, RunStartTime, out curModelList);
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged and swallowed here, so callers see a denial instead of
                    // an exception.
                    Comm.LogManager.WriteErrorLog(ex.Message);
                }
            }
            ValieRightList = curModelList;
            return flag;
        }

        /// <summary>
        /// 校验用户权限，同时判断用户是否是管理员权限
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <param name="ChannelId"></param>
        /// <param name="permissionType"></param>
        /// <param name="RecordStartTime"></param>
        /// <param name="RecordEndTime"></param>
        /// <param name="RunStartTime"></param>
        /// <param name="ValieRightList"></param>
        /// <param name="IsAdmin"></param>
        /// <returns></returns>
        public static bool CheckUserRight(Model.UserInfoModel oUserInfoModel, string ChannelId, Enums.PermissionType permissionType, DateTime RecordStartTime, DateTime RecordEndTime, DateTime RunStartTime, out List<Model.Video.Right.ChannelRightInfo> ValieRightList,out bool IsAdmin)
        {
            bool flag = false;
            bool AdminFlag = false;
            List<Model.Video.Right.ChannelRightInfo> curModel = null;
            // IsAdmin is looked for only after a successful check, so a failed check reports false
            // even when the pool holds AlwayValidFlag entries for the channel.
            flag = CheckUserRight(oUserInfoModel, ChannelId, permissionType, RecordStartTime, RecordEndTime, RunStartTime, out curModel);
            if (flag && curModel != null)
            {
                foreach (Model.Video.Right.ChannelRightInfo model in curModel)
                {
                    // The first returned entry with AlwayValidFlag is enough to set IsAdmin.
                    if (model.AlwayValidFlag)
                    {
                        AdminFlag = true;
                        break;
                    }
                }
            }
            IsAdmin = AdminFlag;
            ValieRightList = curModel;
            return flag;
        }

        /// <summary>
        /// 获取录像权限时间信息
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <param name="ChannelId"></param>
        /// <param name="permissionType"></param>
        /// <param name="RecordStartTime"></param>
        /// <param name="RecordEndTime"></param>
        /// <param name="RunStartTime"></param>
        /// <param name="ValieRightList"></param>
        /// <returns></returns>
        private static bool CheckRecordRight(Model.UserInfoModel oUserInfoModel, string ChannelId, Enums.PermissionType permissionType, DateTime RecordStartTime, DateTime RecordEndTime, DateTime RunStartTime, out List<Model.Video.Right.ChannelRightInfo> ValieRightList)
        {
            bool flag = false;
            List<Model.Video.Right.ChannelRightInfo> curModel = new List<Model.Video.Right.ChannelRightInfo>();
            try
            {
                // Candidates are this user's LocalChannel entries for the channel that have the
                // requested permission type.
                List<Model.Video.Right.ChannelRightInfo> tempModelList = GetAllChannelModelListByHostKeyAndChannelID(oUserInfoModel.GetKey(), Enums.ChannelType.LocalChannel, ChannelId, permissionType);
                if (tempModelList != null && tempModelList.Count > 0)
                {
                    foreach (Model.Video.Right.ChannelRightInfo model in tempModelList)
                    {
                        if (model.OpetateRightInfo != null)
                        {
                            // On each pass the whole candidate list, not just model, is handed
                            // over, and the results of every pass are appended to curModel.
                            List<Model.Video.Right.ChannelRightInfo> modelList  = GetRecordModelListByRuntime(model.ChannelID, tempModelList, RunStartTime, RecordStartTime, RecordEndTime);
                            if (modelList!=null && modelList.Count>0)
                            {
                                curModel.AddRange(modelList);
                            }
                        }
                    }
                }
                //没有有效权限时取该通道的同类权限信息
                if (curModel.Count > 0)
                {
                    flag = true;
                }
                else
                {
                    // When nothing passes, ValieRightList carries every same-kind entry for the
                    // channel, regardless of time. The method still returns false, and
                    // CheckVideoRight can build its denial message from that list.
                    curModel = GetModelListByChannel(oUserInfoModel, Enums.ChannelType.LocalChannel, ChannelId, permissionType);
                }
                ValieRightList = curModel;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return flag;
        }

        /// <summary>
        /// 校验通道运行权限
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <param name="ChannelId"></param>
        /// <param name="permissionType"></param>
        /// <param name="RunStartTime"></param>
        /// <param name="ValieRightList"></param>
        /// <returns></returns>
        public static bool CheckChannelRunRight(Model.UserInfoModel oUserInfoModel, string ChannelId, Enums.PermissionType permissionType, DateTime RunStartTime, out List<Model.Video.Right.ChannelRightInfo> ValieRightList)
        {
            bool flag = false;
            List<Model.Video.Right.ChannelRightInfo> curModelList = new List<Model.Video.Right.ChannelRightInfo>();
            try
            {
                // Candidates are this user's LocalChannel entries for the channel whose permission
                // type matches, so entries are never mixed across permission types.
                List<Model.Video.Right.ChannelRightInfo> tempModelList = GetAllChannelModelListByHostKeyAndChannelID(oUserInfoModel.GetKey(), Enums.ChannelType.LocalChannel, ChannelId, permissionType);
                if (tempModelList != null && tempModelList.Count > 0)
                {
                    foreach (Model.Video.Right.ChannelRightInfo model in tempModelList)
                    {
                        if (model.OpetateRightInfo != null)
                        {
                            // The first AlwayValidFlag entry ends the search. The result then
                            // holds that entry plus any Date entries added before it, so entry
                            // order affects the returned list.
                            if (model.AlwayValidFlag)
                            {
                                curModelList.Add(model);
                                break;
                            }
                            else
                            {
                                // Entries without RunTimeInfo are skipped, and the date-time range
                                // is inclusive at both ends.
                                if (model.RunTimeInfo != null && RunStartTime >= model.RunTimeInfo.StartTime && RunStartTime <= model.RunTimeInfo.EndTime)
                                {
                                    if (model.RunTimeInfo.CurDateType == Enums.DateType.Date)
                                    {
                                        // Date entries are collected and the search goes on, so
                                        // several of them can be returned together.
                                        curModelList.Add(model);
                                    }
                                    else if (model.RunTimeInfo.CurDateType == Enums.DateType.Week)
                                    {
                                        if (model.RunTimeInfo.DayOfWeekList != null && model.RunTimeInfo.DayOfWeekList.Count > 0)
                                        {
                                            DayOfWeek dayOfWeek = RunStartTime.DayOfWeek;
                                            if (model.RunTimeInfo.DayOfWeekList.Contains(dayOfWeek))
                                            {
                                                // A week entry passes only when its weekday and
                                                // time-of-day tests both hold, and its match ends
                                                // the search.
                                                bool tempFlag = CheckChannelRightTime(RunStartTime, model.RunTimeInfo);
                                                if (tempFlag)
                                                {
                                                    curModelList.Add(model);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                ValieRightList = curModelList;
                //没有有效权限时取该通道的同类权限信息
                if (curModelList.Count > 0)
                {
                    flag = true;
                }
                else
                {
                    curModelList = GetModelListByChannel(oUserInfoModel, Enums.ChannelType.LocalChannel, ChannelId, permissionType);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return flag;
        }


        /// <summary>
        /// 根据时间检查当前主机时间是否在权限时间内
        /// </summary>
        /// <param name="RunStartTime"></param>
        /// <param name="ChannelRightRunTime"></param>
        /// <returns></returns>
        private static bool CheckChannelRightTime(DateTime RunStartTime, Model.Video.Right.TimeInfo ChannelRightRunTime)
        {
            bool flag = false;
            try
            {
                // Each time is reduced to its time of day by formatting it with ToLongTimeString
                // and parsing it back onto one fixed anchor day, so only hours, minutes and whole
                // seconds count. Formatting and parsing both use the current culture and so must
                // agree with each other.
                string Year = "2013-07-01 ";
                string LongTime = RunStartTime.ToLongTimeString();
                DateTime CurCheckDate = Convert.ToDateTime(Year + LongTime);

                string StartLongTime = ChannelRightRunTime.StartTime.ToLongTimeString();
                DateTime CurStartDate = Convert.ToDateTime(Year + StartLongTime);
                string EndLongTime = ChannelRightRunTime.EndTime.ToLongTimeString();
                DateTime CurEndDate = Convert.ToDateTime(Year + EndLongTime);
                // A start later than the end means the window wraps past midnight. For example,
                // 22:00 to 06:00 becomes 22:00 on the anchor day to 06:00 on the next day. A check
                // time of 23:30 passes, and a check time of 01:00 is moved to the next day and
                // passes too.
                if (CurStartDate > CurEndDate)
                {
                    CurEndDate = CurEndDate.AddDays(1);
                    if (CurCheckDate < CurStartDate)
                    {
                        CurCheckDate = CurCheckDate.AddDays(1);
                    }
                }
                // Both bounds are inclusive. When start and end are equal, the window admits only
                // that one second.
                if (CurCheckDate >= CurStartDate && CurCheckDate <= CurEndDate)
                {
                    flag = true;
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return flag;
        }

        /// <summary>
        /// 判读录像开始时间和结束时间是否在某个时间范围内
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="ChannelRightRunTime"></param>
        /// <returns></returns>
        private static bool CheckChannelRightTime(DateTime StartTime,DateTime EndTime, Model.Video.Right.TimeInfo ChannelRightRunTime)
        {
            bool flag = false;
            try
            {
                // Uses the same anchor-day projection as the two-argument overload, applied to
                // both ends of the recording span as well as to the window.
                string Year = "2013-07-01 ";
                //开始时间
                string StartDateLongTime = StartTime.ToLongTimeString();
                DateTime StartDate = Convert.ToDateTime(Year + StartDateLongTime);

                string EndDateLongTime = EndTime.ToLongTimeString();
                DateTime EndDate = Convert.ToDateTime(Year + EndDateLongTime);

                // A recording span whose end time is earlier than its start time crosses midnight.
                // For example, 23:00 to 01:00 becomes 23:00 on the anchor day to 01:00 on the next
                // day.
                if (StartDate > EndDate)
                {
                    EndDate = EndDate.AddDays(1);
                }
                string StartLongTime = ChannelRightRunTime.StartTime.ToLongTimeString();
                DateTime CurStartDate = Convert.ToDateTime(Year + StartLongTime);
               
                string EndLongTime = ChannelRightRunTime.EndTime.ToLongTimeString();
                DateTime CurEndDate = Convert.ToDateTime(Year + EndLongTime);
                // When the window wraps past midnight, its end moves to the next day. A span that
                // starts before the window start is then shifted a day as a whole, so its length
                // is kept.
                if (CurStartDate > CurEndDate)
                {
                    CurEndDate = CurEndDate.AddDays(1);
                    if (StartDate < CurStartDate)
                    {
                        StartDate = StartDate.AddDays(1);
                        EndDate = EndDate.AddDays(1);
                    }
                }
                // The span may start at the window start but must end strictly before the window
                // end. With a window from 22:00 to 06:00, the span 23:00 to 01:00 passes, and
                // 01:00 to 02:00 passes after being shifted a day. The span 05:00 to 06:00 fails,
                // because its end equals the window end.
                if (StartDate >= CurStartDate && StartDate < CurEndDate && EndDate > CurStartDate && EndDate < CurEndDate)
                {
                    flag = true;
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return flag;
        }

        /// <summary>
        /// 验证用户视频权限
        /// </summary>
        /// <returns></returns>
        public static bool CheckVideoRight(Model.UserInfoModel oUserInfoModel, string ChannelId, Enums.PermissionType permissionType, out string strMessage)
        {
             bool flag = false;
             string message="";
              // Only users whose device type is ZALTABEX001 and who are group users are checked.
              // Everyone else is let through with an empty message.
              if (oUserInfoModel.UserDeviceType == "ZALTABEX001" && torroRix.Comm.Util.isGroupUser(oUserInfoModel.UserName))
              {
                  List<Model.Video.Right.ChannelRightInfo> modelList = null;
                  // The run time comes from the server date-time pool for the user's web server
                  // address, not from the local clock.
                  DateTime RunTime = torroRix.ServerDateTime.GIEServerDateTimeDataPool.GetDateTime(oUserInfoModel.WebServerAddress);
                  // Only the run check is used here, whatever the permission type, so record
                  // permission types never go through the recording-span test on this path.
                  flag = CheckChannelRunRight(oUserInfoModel, ChannelId, permissionType, RunTime, out modelList);
                  if (!flag && modelList != null)
                  {
                      // A message is built only for a denial that comes with a list; a pass leaves
                      // the message empty.
                      message = Model.Video.Right.ChannelRightInfo.CreateChannelRightInfoMessageString(modelList); 
                  }
              }
              else
              {
                  flag = true;
              }
            strMessage = message;
            return flag;
        }

        /// <summary>
        /// 验证用户视频权限（该方法应用到录像文件查询）
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <param name="ChannelId"></param>
        /// <param name="permissionType"></param>
        /// <param name="RunTime"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="strMessage"></param>
        /// <returns></returns>
        public static bool CheckVideoRight(Model.UserInfoModel oUserInfoModel, string ChannelId, Enums.PermissionType permissionType,DateTime RunTime,DateTime StartTime,DateTime EndTime, out string strMessage)
        {
            List<Model.Video.Right.ChannelRightInfo> modelList = null;
            // StartTime and EndTime become the recording span and RunTime the run start. There is
            // no device or group gate here, so every user is checked.
            bool flag = CheckUserRight(oUserInfoModel, ChannelId, permissionType, StartTime, EndTime, RunTime, out modelList);
            string message = "";
            if (!flag && modelList != null)
            {
                message = Model.Video.Right.ChannelRightInfo.CreateChannelRightInfoMessageString(modelList);
            }
            strMessage = message;
            return flag;
        }
         
        /// <summary>
        /// 根据通道ID得到当前通道的权限信息
        /// </summary>
        /// <param name="ChannelId"></param>
        /// <returns></returns>
        public static List<Model.Video.Right.ChannelRightInfo> GetModelListByChannel(Model.UserInfoModel oUserInfoModel, Enums.ChannelType ChannelType, string ChannelId, Enums.PermissionType permissionType)
        {
            // No time test is made here. Every entry for the channel with the same permission type
            // and channel type is returned, which makes this the "same kind" fallback used after a
            // failed check.
            List<Model.Video.Right.ChannelRightInfo> modelList = new List<Model.Video.Right.ChannelRightInfo>();
            try
            {
                List<Model.Video.Right.ChannelRightInfo> TempModelList = GetAllChannelModelListByHostKeyAndChannelID(oUserInfoModel.GetKey(), ChannelId);
                if (TempModelList != null && TempModelList.Count > 0)
                {
                    foreach (Model.Video.Right.ChannelRightInfo model in TempModelList)
                    {
                        if (model.OpetateRightInfo != null)
                        {
                            if (model.OpetateRightInfo.CurPermissionType == permissionType && model.DevChannelType == ChannelType)
                            {
                                // Contains uses the equality of ChannelRightInfo, so an entry
                                // already present is not added twice.
                                if (!modelList.Contains(model))
                                {
                                    modelList.Add(model);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return modelList;
        }

        /// <summary>
        /// 根据DVS的GUID得到该DVS的全部权限信息
        /// </summary>
        /// <param name="DvsKey"></param>
        /// <returns></returns>
        public static List<Model.Video.Right.ChannelRightInfo> GetDvsAllModelListByKey(string DvsKey)
        {
            List<Model.Video.Right.ChannelRightInfo> modelList = null;
            try
            {
                lock (m_Lock)
                {
                    // Returns the stored list itself, so changes the caller makes to it reach the
                    // pool, and returns null when the key is absent.
                    if (_DvsChannelRightInfoList != null && _DvsChannelRightInfoList.ContainsKey(DvsKey))
                    {
                        modelList = _DvsChannelRightInfoList[DvsKey];
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return modelList;
        }

        /// <summary>
        /// 根据DVS的GUID和通道ID得到相应的该通道上的操作权限信息
        /// </summary>
        /// <param name="DvsKey"></param>
        /// <param name="ChannelID"></param>
        /// <returns></returns>
        public static List<Model.Video.Right.ChannelRightInfo> GetAllChannelModelListByHostKeyAndChannelID(string DvsKey, string ChannelID)
        {
            // Returns a new list, which is empty when the key is absent. A null DvsKey makes
            // ContainsKey throw, and the catch below turns that into a plain Exception.
            List<Model.Video.Right.ChannelRightInfo> modelList = new List<Model.Video.Right.ChannelRightInfo>();
            try
            {
                List<Model.Video.Right.ChannelRightInfo> list;
                lock (m_Lock)
                {
                    if (_DvsChannelRightInfoList != null && _DvsChannelRightInfoList.ContainsKey(DvsKey))
                    {
                        list = _DvsChannelRightInfoList[DvsKey];
                        if (list != null && list.Count > 0)
                        {
                            foreach (Model.Video.Right.ChannelRightInfo model in list)
                            {
                                if (model.ChannelID == ChannelID)
                                {
                                    modelList.Add(model);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return modelList;
        }

        /// <summary>
        /// 根据DVS的GUID和通道ID得到相应的有效通道上的操作权限信息
        /// </summary>
        /// <param name="DvsKey"></param>
        /// <param name="ChannelId"></param>
        /// <returns></returns>
        public static List<Model.Video.Right.ChannelRightInfo> GetAllChannelModelListByHostKeyAndChannelID(string DvsKey, Enums.ChannelType ChannelType, string ChannelId, Enums.PermissionType permissionType)
        {
            List<Model.Video.Right.ChannelRightInfo> modelList = new List<Model.Video.Right.ChannelRightInfo>();
            try
            {
                List<Model.Video.Right.ChannelRightInfo> list;
                lock (m_Lock)
                {
                    if (_DvsChannelRightInfoList != null && _DvsChannelRightInfoList.ContainsKey(DvsKey))
                    {
                        list = _DvsChannelRightInfoList[DvsKey];
                        if (list != null && list.Count > 0)
                        {
                            foreach (Model.Video.Right.ChannelRightInfo model in list)
                            {
                                // All four conditions must hold: channel type, channel id, a
                                // non-null OpetateRightInfo and a matching permission type.
                                if (model.DevChannelType == ChannelType && model.ChannelID == ChannelId && model.OpetateRightInfo !=null && model.OpetateRightInfo.CurPermissionType == permissionType)
                                {
                                    modelList.Add(model);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return modelList;
        }

        /// <summary>
        /// 获取开始时间落在某个权限时间段下的权限结束时间
        /// </summary>
        /// <param name="CurRunStartTime"></param>
        /// <param name="ValidModelList"></param>
        /// <returns></returns>
        public static DateTime GetRunEndDateTime(DateTime CurRunStartTime, List<Model.Video.Right.ChannelRightInfo> ValidModelList)
        {
            // The search stops at the first entry whose run window contains CurRunStartTime, and
            // later entries are joined to it when their start equals the running end. Every stored
            // entry needs a RunTimeInfo, and a null list throws.
            string CurLongDateTime = CurRunStartTime.ToLongDateString();
            // DateTime.Now is returned unchanged when no entry's window contains the start.
            DateTime RunEndDateTime = DateTime.Now;
            int IsAddDayCounts = 0;
            for (int i = 0; i < ValidModelList.Count; i++)
            {
                DateTime MStartDateTime = Comm.Util.DateTimeToLongTime(CurLongDateTime, ValidModelList[i].RunTimeInfo.StartTime);
                DateTime MEndDateTime = Comm.Util.DateTimeToLongTime(CurLongDateTime, ValidModelList[i].RunTimeInfo.EndTime);
                // The window start is inclusive and its end exclusive here, unlike the inclusive
                // checks elsewhere.
                if (CurRunStartTime >= MStartDateTime && CurRunStartTime < MEndDateTime)
                {
                    RunEndDateTime = MEndDateTime;
                    // One second is added so that a following window starting one second after
                    // this end compares equal at the chain test below.
                    RunEndDateTime = RunEndDateTime.AddSeconds(1);
                    for (int j = i + 1; j < ValidModelList.Count; j++)
                    {
                        DateTime NextMStartDateTime = Comm.Util.DateTimeToLongTime(CurLongDateTime, ValidModelList[j].RunTimeInfo.StartTime);
                        DateTime NextMEndDateTime = Comm.Util.DateTimeToLongTime(CurLongDateTime, ValidModelList[j].RunTimeInfo.EndTime);
                        // The scan goes on through every later entry without stopping, so each
                        // later entry whose start equals the current end extends the chain, in
                        // list order.
                        if (NextMStartDateTime == RunEndDateTime)
                        {
                            RunEndDateTime = NextMEndDateTime;
                            RunEndDateTime = RunEndDateTime.AddSeconds(1);
                            // Each link in the chain adds one day, and the total is added to the
                            // end time after the loop.
                            IsAddDayCounts++;
                        }
                    }
                    break;
                }
            }
            if (IsAddDayCounts > 0)
            {
                RunEndDateTime = RunEndDateTime.AddDays(IsAddDayCounts);
            }
            return RunEndDateTime;

        }

        /// <summary>
        /// 验证通道操作权限
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <param name="ChannelId"></param>
        /// <param name="permissionType"></param>
        /// <param name="strMessage"></param>
        /// <returns></returns>
        public static bool CheckChannelPemission(Model.UserInfoModel oUserInfoModel, string ChannelId, Enums.PermissionType permissionType, out string strMessage)
        {
            // No time test is made. The check passes as soon as any LocalChannel entry for the
            // channel has the requested permission type.
            List<Model.Video.Right.ChannelRightInfo> modelList = GetModelListByChannel(oUserInfoModel, Enums.ChannelType.LocalChannel, ChannelId, permissionType);
            string message = "";
            bool flag = false;
            if (modelList != null && modelList.Count > 0)
            {
                flag = true;
            }
            else
            {
                // On a denial the message is built from null rather than from an entry list.
                message = Model.Video.Right.ChannelRightInfo.CreateChannelRightInfoMessageString(null);
            }
            strMessage = message;
            return flag;
        }

        #region 判断录像特殊情况使用

        /// <summary>
        /// 得到录像时间查询范围内的所有星期几
        /// </summary>
        /// <param name="RecordStartTime"></param>
        /// <param name="RecordEndTime"></param>
        /// <returns></returns>
        private static List<DayOfWeek> GetWeekList(DateTime RecordStartTime, DateTime RecordEndTime)
        {
            List<DayOfWeek> list = new List<DayOfWeek>();
            // Only calendar dates count, so the span covers Days days, counting both end dates.
            DateTime StartDate = RecordStartTime.Date;
            DateTime EndDate = RecordEndTime.Date;
            TimeSpan span = EndDate - StartDate;
            int Days = span.Days + 1;
            // A span of seven or more calendar days covers every weekday.
            if (Days >= 7)
            {
                list.Add(DayOfWeek.Sunday);
                list.Add(DayOfWeek.Monday);
                list.Add(DayOfWeek.Tuesday);
                list.Add(DayOfWeek.Wednesday);
                list.Add(DayOfWeek.Thursday);
                list.Add(DayOfWeek.Friday);
                list.Add(DayOfWeek.Saturday);
            }
            else
            {
                DayOfWeek dayOfWeek=RecordStartTime.DayOfWeek;
                list.Add(dayOfWeek);
                for (int i = 1; i < Days;i++ )
                {
                    // Each following weekday wraps modulo 7. Example: Friday to Sunday gives Days
                    // 3 and the list Friday, Saturday, Sunday, since (5 + 2) % 7 is 0, which is
                    // Sunday.
                    dayOfWeek = (DayOfWeek)(((int)RecordStartTime.DayOfWeek + i) % 7);
                    list.Add(dayOfWeek);                
                }
            }
            return list;
        }

        #endregion
    }
}
