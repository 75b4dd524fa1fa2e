using System.Collections.Generic;
using torroRix.Comm.Model;

namespace torroRix.Control.Video.VideoCrlData
{
    /// <summary>
    /// Login ids of the video servers the control is logged into, one per account (address, port,
    /// user name and password), guarded by one lock.
    /// </summary>
    public class GieUserInfoDataPool
    {
        private Dictionary<string, int> _LoginIdList = new Dictionary<string, int>();
        private object _LockObj = new object();

        private static string GetKey(UserInfoModel oUserInfoModel)
        {
            return oUserInfoModel.IpAddress + ":" + oUserInfoModel.Port + ":" + oUserInfoModel.UserName + ":" + oUserInfoModel.Password;
        }

        public void Add(UserInfoModel oUserInfoModel, int LoginId)
        {
            lock (_LockObj)
            {
                _LoginIdList[GetKey(oUserInfoModel)] = LoginId;
            }
        }

        /// <summary>
        /// The login id of the account, or -1 when the account is not logged in.
        /// </summary>
        public int GetLoginId(UserInfoModel oUserInfoModel)
        {
            int LoginId;
            lock (_LockObj)
            {
                if (_LoginIdList.TryGetValue(GetKey(oUserInfoModel), out LoginId))
                {
                    return LoginId;
                }
            }
            return -1;
        }

        public void Remove(UserInfoModel oUserInfoModel)
        {
            lock (_LockObj)
            {
                _LoginIdList.Remove(GetKey(oUserInfoModel));
            }
        }

        public void Clear()
        {
            lock (_LockObj)
            {
                _LoginIdList.Clear();
            }
        }
    }
}
