/*
 * Keeps a shared list of per-window play states and lets callers replace, find, filter and remove
 * them. Entries are found by window index, by the camera id of a live VideoModel, or by a download
 * handle held in a VideoReplayModelEx. Every touch of the list happens under one lock object. Most
 * lookups copy the list under that lock and then scan the copy unlocked, so entries added or
 * removed later do not disturb the scan. A replace is a lookup, a removal and an append, each
 * taking the lock separately.
 */
using System;
using System.Collections.Generic;
using torroRix.Comm.Enums;

namespace torroRix.Control.Video.VideoCrlData
{
    public class VideoPlayModelExDataPool
    {
        /// <summary>
        /// Update keeps at most one entry per WindowIndex. List order is append order, and
        /// replacing an entry moves it to the end.
        /// </summary>
        private List<VideoPlayModelEx> _VideoPlayModelExList = new List<VideoPlayModelEx>();
        /// <summary>
        /// Guards every read and write of the list above.
        /// </summary>
        private object _LockObj = new object();
        /// <summary>
        /// Finds the current entry for the same WindowIndex, removes it by reference, then appends
        /// the given one. For example, with windows 0, 1 and 2 stored, updating window 1 leaves the
        /// order 0, 2, 1. Passing the object that is already stored removes it and re-adds it.
        /// </summary>
        public void UpdateVideoPlayModelEx(VideoPlayModelEx oVideoPlayModelEx)
        {
            VideoPlayModelEx oOldVideoPlayModelEx = GetVideoPlayModelEx((int)oVideoPlayModelEx.WindowIndex);
            if (oOldVideoPlayModelEx != null)
            {
                RemoveVideoPlayModelEx(oOldVideoPlayModelEx);
            }
            lock (_LockObj)
            {
                _VideoPlayModelExList.Add(oVideoPlayModelEx);
            }
        }

        /// <summary>
        /// Scans a snapshot without stopping early, so if two entries share an index the last one
        /// wins. Returns null when no entry matches.
        /// </summary>
        public VideoPlayModelEx GetVideoPlayModelEx(int WindowIndex)
        {
            VideoPlayModelEx oVideoPlayModelExresult = null;
            List<VideoPlayModelEx> oVideoPlayModelExList = GetAllVideoPlayModelExList();
            foreach (VideoPlayModelEx oVideoPlayModelEx in oVideoPlayModelExList)
            {
                if (WindowIndex == oVideoPlayModelEx.WindowIndex)
                {
                    oVideoPlayModelExresult = oVideoPlayModelEx;
                }
            }
            return oVideoPlayModelExresult;
        }

        /// <summary>
        /// Returns the first entry whose Object is a VideoModel whose CameraId equals DeviceId
        /// under ordinal string equality. A null DeviceId matches a null CameraId. Returns null
        /// when nothing matches.
        /// </summary>
        public VideoPlayModelEx GetVideoPlayModelEx(string DeviceId)
        {
            VideoPlayModelEx oVideoPlayModelExresult = null;
            List<VideoPlayModelEx> oVideoPlayModelExList = GetAllVideoPlayModelExList();
            foreach (VideoPlayModelEx oVideoPlayModelEx in oVideoPlayModelExList)
            {
                torroRix.Comm.Model.Video.VideoModel oVideoModel = oVideoPlayModelEx.Object as torroRix.Comm.Model.Video.VideoModel;
                if (oVideoModel != null && oVideoModel.CameraId == DeviceId)
                {
                    oVideoPlayModelExresult = oVideoPlayModelEx;
                    break;
                }
            }
            return oVideoPlayModelExresult;
        }

        /// <summary>
        /// 通过DownloadId获得重放对象
        /// </summary>
        /// <param name="DownloadId"></param>
        /// <returns></returns>
        public VideoPlayModelEx GetVideoPlayModelExByDownloadId(int DownloadId)
        {
            // Returns the first window whose replay model's handle list contains the id. Live
            // windows fail the cast and are skipped, and null is returned when nothing matches.
            VideoPlayModelEx oVideoPlayModelExresult = null;
            List<VideoPlayModelEx> oVideoPlayModelExList = GetAllVideoPlayModelExList();
            foreach (VideoPlayModelEx oVideoPlayModelEx in oVideoPlayModelExList)
            {
                VideoReplayModelEx oVideoReplayModelEx = oVideoPlayModelEx.Object as VideoReplayModelEx;
                if (oVideoReplayModelEx != null && oVideoReplayModelEx.DownLoadHandleList.Contains(DownloadId))
                {
                    oVideoPlayModelExresult = oVideoPlayModelEx;
                    break;
                }
            }
            return oVideoPlayModelExresult;
        }

        /// <summary>
        /// 获得当前打开的重放对象
        /// </summary>
        /// <returns></returns>
        public List<VideoPlayModelEx> GetVideoPlayModelExListByReVideoPlay()
        {
            // Filters the stored list directly while holding the lock and hands back a new list.
            // The caller can change that result without affecting the pool.
            List<VideoPlayModelEx> oVideoPlayModelExList = new List<VideoPlayModelEx>();
            lock (_LockObj)
            {
                foreach (VideoPlayModelEx oVideoPlayModelEx in _VideoPlayModelExList)
                {
                    // Replay windows are stored as VideoReplay (AddReVideoPlay).
                    if (oVideoPlayModelEx.WindowState == WindowState.VideoReplay)
                    {
                        oVideoPlayModelExList.Add(oVideoPlayModelEx);
                    }
                }
            }
            return oVideoPlayModelExList;
        }
        /// <summary>
        ///  当前打开的所有视频
        /// </summary>
        /// <returns></returns>
        public List<VideoPlayModelEx> GetVideoPlayModelExListByReAllVideoPlay()
        {
            // Collects only the windows whose WindowState is VideoReplay, the same test as
            // GetVideoPlayModelExListByReVideoPlay.
            List<VideoPlayModelEx> oVideoPlayModelExList = new List<VideoPlayModelEx>();
            lock (_LockObj)
            {
                foreach (VideoPlayModelEx oVideoPlayModelEx in _VideoPlayModelExList)
                {
                    if (oVideoPlayModelEx.WindowState == WindowState.VideoReplay)
                    {
                        oVideoPlayModelExList.Add(oVideoPlayModelEx);
                    }
                }
            }
            return oVideoPlayModelExList;
        }
        /// <summary>
        /// 获得所有对象
        /// </summary>
        /// <returns></returns>
        public List<VideoPlayModelEx> GetAllVideoPlayModelExList()
        {
            // Shallow copy taken under the lock. The entries themselves are shared, so a caller
            // that changes one changes what the pool holds.
            List<VideoPlayModelEx> oVideoPlayModelExList = new List<VideoPlayModelEx>();
            lock (_LockObj)
            {
                foreach (VideoPlayModelEx oVideoPlayModelEx in _VideoPlayModelExList)
                {
                    oVideoPlayModelExList.Add(oVideoPlayModelEx);
                }
            }
            return oVideoPlayModelExList;
        }

        /// <summary>
        /// Looks the entry up by index and, if one is found, removes that exact object. An unknown
        /// index does nothing.
        /// </summary>
        public void RemoveVideoPlayModelEx(int WindowIndex)
        {
            VideoPlayModelEx oOldVideoPlayModelEx = GetVideoPlayModelEx(WindowIndex);
            if (oOldVideoPlayModelEx != null)
            {
                RemoveVideoPlayModelEx(oOldVideoPlayModelEx);
            }
        }
        /// <summary>
        /// List.Remove compares by reference here, because VideoPlayModelEx does not override
        /// Equals. It drops only the first occurrence and does nothing if the object is absent.
        /// </summary>
        public void RemoveVideoPlayModelEx(VideoPlayModelEx oVideoPlayModelEx)
        {
            lock (_LockObj)
            {
                _VideoPlayModelExList.Remove(oVideoPlayModelEx);
            }
        }

        /// <summary>
        /// Finds the first replay window holding the handle, removes the handle from it, re-stores
        /// the window and returns it. It returns null when no window holds the handle. For example,
        /// if window 3 holds handles [7, 9], passing 7 leaves [9], and window 3 moves to the end of
        /// the list.
        /// </summary>
        public VideoPlayModelEx RemoveDownLoadId(int DownLoadId)
        {
            VideoPlayModelEx oVideoPlayModelExresult = null;
            List<VideoPlayModelEx> oVideoPlayModelExList = GetAllVideoPlayModelExList();
            foreach (VideoPlayModelEx oVideoPlayModelEx in oVideoPlayModelExList)
            {
                VideoReplayModelEx oVideoReplayModelEx = oVideoPlayModelEx.Object as VideoReplayModelEx;
                if (oVideoReplayModelEx != null && oVideoReplayModelEx.DownLoadHandleList.Contains(DownLoadId))
                {
                    // This removes only the first occurrence of the id. The handle list belongs to
                    // the stored replay model, so every holder of that model sees the change at
                    // once.
                    oVideoReplayModelEx.DownLoadHandleList.Remove(DownLoadId);
                    // Re-stores the same object, so the net effect is that it moves to the end of
                    // the list.
                    UpdateVideoPlayModelEx(oVideoPlayModelEx);
                    oVideoPlayModelExresult = oVideoPlayModelEx;
                    break;
                }
            }
            return oVideoPlayModelExresult;

        }

        /// <summary>
        /// True when any entry has this window index.
        /// </summary>
        public bool CheckModelExist(int WindowIndex)
        {
            VideoPlayModelEx oOldVideoPlayModelEx = GetVideoPlayModelEx(WindowIndex);
            if (oOldVideoPlayModelEx != null)
            {
                return true;
            }
            return false;
        }

        public void Clear()
        {
            lock (_LockObj)
            {
                // Drops every entry from the pool and leaves the entry objects themselves
                // unchanged.
                _VideoPlayModelExList.Clear();
            }
        }
    }
}
