/*
 * Keeps a lock-guarded dictionary of time-segment records keyed by an integer id, and offers
 * adding, replacing, looking up and removing records. It also finds the record that covers or is
 * still open at an x coordinate, and updates download progress or output file by download handle.
 * Add assigns ids from a counter, while Update(model) stores a record under whatever id it already
 * carries. Methods that loop over GetTimeScrapModelList work on a snapshot taken under the lock,
 * then change the shared record objects outside it. An EndX of -1 marks a segment whose end has
 * not been set.
 */
using System;
using System.Collections.Generic;

namespace quaneNex.DownLoad
{
    /// <summary>
    /// 该类主要用于存放时间片段的集合
    /// </summary>
    public class DownContains
    {
        /// <summary>
        /// Guards both TimeScrapList and the TimeScrapId counter; every direct read or write of
        /// either happens inside a lock on this object.
        /// </summary>
        private object ObjLock = new object();

        /// <summary>
        /// 存放时间片段的集合
        /// </summary>
        private Dictionary<int, TimeScrapModel> TimeScrapList = new Dictionary<int, TimeScrapModel>();

        /// <summary>
        /// 给TimeScrapId一个唯一标识
        /// </summary>
        private int TimeScrapId = 0;

        /// <summary>
        /// 加入一个时间片段
        /// </summary>
        /// <param name="oTimeScrap"></param>
        public void Add(TimeScrapModel oTimeScrap)
        {
            // Increment and insert share one lock, so concurrent Adds get distinct ids. Ids start
            // at 1 and the counter only grows, so removed ids are never handed out again.
            lock (ObjLock)
            {
                TimeScrapId++;
                // Overwrites any id the caller had already set on the model.
                oTimeScrap.TimeScrapId = TimeScrapId;
                if (!TimeScrapList.ContainsKey(TimeScrapId))
                {
                    TimeScrapList.Add(TimeScrapId, oTimeScrap);
                }
                else
                {
                    // The key can only exist here if Update(model) stored a record under an id the
                    // counter had not reached yet; that record is then replaced.
                    TimeScrapList[TimeScrapId] = oTimeScrap;
                }
            }
        }

        /// <summary>
        /// 修改TimeScrap
        /// </summary>
        /// <param name="oTimeScrap"></param>
        public void Update(TimeScrapModel oTimeScrap)
        {
            lock (ObjLock)
            {
                // A model that never went through Add still has TimeScrapId -1 and is stored under
                // key -1.
                if (!TimeScrapList.ContainsKey(oTimeScrap.TimeScrapId))
                {
                    TimeScrapList.Add(oTimeScrap.TimeScrapId, oTimeScrap);
                }
                else
                {
                    TimeScrapList[oTimeScrap.TimeScrapId] = oTimeScrap;
                }
            }
        }

        /// <summary>
        /// 更新下载进度，进度为100时设置为已下载
        /// </summary>
        /// <param name="DownLoadHandle"></param>
        /// <param name="Pos"></param>
        public void Update(int DownLoadHandle, int Pos)
        {
            // Works on a snapshot, so the loop runs outside the lock and the field writes below
            // are not locked.
            List<TimeScrapModel> list = GetTimeScrapModelList();
            foreach (TimeScrapModel model in list)
            {
                // Only records still in DownLoading take progress, so once Pos 100 marks a record
                // complete, later calls with the same handle leave it alone. Every matching record
                // is updated, not just the first.
                if (model.DownLoadHandle == DownLoadHandle && model.DownState == EnumHelper.DownState.DownLoading)
                {
                    model.DownLoadPos = Pos;
                    // For example, Pos 50 sets DownLoadPos to 50 and the state stays DownLoading.
                    // Pos 100 sets DownLoadPos to 100 and the state to DownLoadComplete.
                    if (Pos == 100)
                    {
                        model.DownState = EnumHelper.DownState.DownLoadComplete;
                    }
                }
            }
        }

        /// <summary>
        /// 设置下载路径
        /// </summary>
        /// <param name="DownLoadHandle"></param>
        /// <param name="DownFilePath"></param>
        /// <param name="FileName"></param>
        public void Update(int DownLoadHandle, string DownFilePath, string FileName)
        {
            List<TimeScrapModel> list = GetTimeScrapModelList();
            foreach (TimeScrapModel model in list)
            {
                // No state check, so completed records with this handle are updated too.
                if (model.DownLoadHandle == DownLoadHandle)
                {
                    model.DownFilePath = DownFilePath;
                    model.DownFileName = FileName;
                }
            }
        }

        /// <summary>
        /// 获取所有TimeScrapModel的列表
        /// </summary>
        /// <returns></returns>
        public List<TimeScrapModel> GetTimeScrapModelList()
        {
            // A fresh list is built on each call, so callers can iterate it while other threads
            // add or remove records.
            List<TimeScrapModel> TimeScrapModelList = new List<TimeScrapModel>();
            lock (ObjLock)
            {
                foreach (TimeScrapModel oTimeScrapModel in TimeScrapList.Values)
                {
                    TimeScrapModelList.Add(oTimeScrapModel);
                }
            }
            return TimeScrapModelList;
        }

        /// <summary>
        /// 根据id获取TimeScrapModel
        /// </summary>
        /// <param name="TimeScrapId"></param>
        /// <returns></returns>
        public TimeScrapModel GetTimeScrapModelById(int TimeScrapId)
        {
            TimeScrapModel oTimeScrapModel = null;
            lock (ObjLock)
            {
                // Returns null when the id is absent.
                if (TimeScrapList.ContainsKey(TimeScrapId))
                {
                   oTimeScrapModel = TimeScrapList[TimeScrapId];
                }
            }
            return oTimeScrapModel;
        }

        /// <summary>
        /// 根据DownLoadId获取TimeScrapModel
        /// </summary>
        /// <param name="DownLoadHandle"></param>
        /// <returns></returns>
        public TimeScrapModel GetTimeScrapModelByDownLoadId(int DownLoadHandle)
        {
            TimeScrapModel tsModel = null;
            List<TimeScrapModel> TimeScrapModelList = GetTimeScrapModelList();
            // There is no break, so when several records share the handle, the last one in
            // enumeration order is returned; null when none match.
            foreach (TimeScrapModel model in TimeScrapModelList)
            {
                if (model.DownLoadHandle == DownLoadHandle)
                {
                    tsModel = model;
                }
            }
            return tsModel;
        }

        /// <summary>
        /// 根据X轴坐标获取 已添加的部分时间
        /// </summary>
        /// <returns></returns>
        public TimeScrapModel GetTimeScrapModel(int X)
        {
            TimeScrapModel TimeScrapModelModel = null;
            lock (ObjLock)
            {
                foreach (TimeScrapModel oTimeScrapModel in TimeScrapList.Values)
                {
                    // Both bounds are inclusive, and the first match in enumeration order wins. An
                    // open segment (EndX -1) never matches any X above -1.
                    if (X >= oTimeScrapModel.StartX && X <= oTimeScrapModel.EndX)
                    {
                        TimeScrapModelModel = oTimeScrapModel;
                        break;
                    }
                }
            }
            return TimeScrapModelModel;
        }

        /// <summary>
        /// 根据X轴坐标获取 尚未设置结束的时间片段
        /// </summary>
        /// <returns></returns>
        public TimeScrapModel GetLastTimeScrapModel(int X)
        {
            TimeScrapModel TimeScrapModelModel = null;
            lock (ObjLock)
            {
                foreach (TimeScrapModel oTimeScrapModel in TimeScrapList.Values)
                {
                    // Matches an open segment starting at or left of X. For example, StartX 40
                    // matches X 55 but not X 30.
                    if (X >= oTimeScrapModel.StartX && oTimeScrapModel.EndX == -1)
                    {
                        TimeScrapModelModel = oTimeScrapModel;
                        break;
                    }
                }
            }
            return TimeScrapModelModel;
        }

        /// <summary>
        /// 获取尚未设置结束的时间片段
        /// </summary>
        /// <returns></returns>
        public TimeScrapModel GetLastTimeScrapModel()
        {
            TimeScrapModel TimeScrapModelModel = null;
            lock (ObjLock)
            {
                foreach (TimeScrapModel oTimeScrapModel in TimeScrapList.Values)
                {
                    // Returns the first open segment found, wherever it starts.
                    if (oTimeScrapModel.EndX == -1)
                    {
                        TimeScrapModelModel = oTimeScrapModel;
                        break;
                    }
                }
            }
            return TimeScrapModelModel;
        }

        /// <summary>
        /// 是否有包含
        /// </summary>
        /// <returns></returns>
        public Boolean GetIsNest(int StartX, int EndX)
        {
            Boolean isNest = false;
            List<TimeScrapModel> list = GetTimeScrapModelList();
            if (list != null)
            {
                foreach (TimeScrapModel model in list)
                {
                    // True only when the range fully covers a closed segment. For example, 10..90
                    // covers 20..50 and gives true, while 30..90 against 20..50 gives false.
                    // Partial overlaps and open segments are not reported.
                    if (model.EndX != -1 && StartX <= model.StartX && EndX >= model.EndX)
                    {
                        isNest = true;
                        break;
                    }
                }
            }
            return isNest;
        }

        /// <summary>
        /// 获取时间片段集合长度
        /// </summary>
        public int GetListCount
        {
            get {
                int count = 0;
                // Read under the lock so it does not race with Add or Remove.
                lock (ObjLock)
                {
                    count = TimeScrapList.Count;
                }
                return count;
            }
        }

        /// <summary>
        /// 根据TimeScrapId  移除一个时间片段
        /// </summary>
        /// <param name="_TimeScrapId"></param>
        public void Remove(int _TimeScrapId)
        {
            lock (ObjLock)
            {
                // An unknown id is ignored.
                if (TimeScrapList.ContainsKey(_TimeScrapId))
                {
                    TimeScrapList.Remove(_TimeScrapId);
                }
            }
        }

        /// <summary>
        /// 根据X轴坐标  移除一个时间片段
        /// </summary>
        /// <param name="X"></param>
        public void RemoveByX(int X)
        {
            // Removes only the first segment containing X. Lookup and removal take the lock
            // separately, and Remove tolerates an id that has vanished in between.
            TimeScrapModel model = GetTimeScrapModel(X);
            if (model != null)
            {
                Remove(model.TimeScrapId);
            }
        }

        /// <summary>
        /// 根据X轴坐标获取时间片段的状态
        /// </summary>
        /// <param name="X"></param>
        public EnumHelper.DownState GetDownState(int X)
        {
            // Returns None when no closed segment covers X.
            EnumHelper.DownState DownState = EnumHelper.DownState.None;
            TimeScrapModel model = GetTimeScrapModel(X);
            if (model != null)
            {
                DownState = model.DownState;
            }
            return DownState;
        }
    }
}
