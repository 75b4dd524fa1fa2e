/*
 * Keeps five on/off toggles per video host in a persisted record reached through the data-layer
 * PTZControl, and reads them back as booleans. UpdateStatus loads the host's record, or builds a
 * new one with ID 0, flips the chosen field between 0 and 1, and saves it. Each getter reports
 * true only when its stored field equals 1, and false when the host has no record.
 */
using System.Windows.Forms;
using torroRix.Data.BLL;
using torroRix.Data.Model;

namespace torroRix.Control.Video
{
    public class PTZControl
    {
        /// <summary>
        /// One shared data-layer instance used by every static method here.
        /// </summary>
        static torroRix.Data.BLL.PTZControl bPTZControl = new Data.BLL.PTZControl();
        public enum PtzType
        {
            IR = 1,
            VideoLeftAndRight = 2,
            VideoTopAndDown = 3,
            LeftAndRight = 4,
            TopAndDown = 5
        }

        /// <summary>
        /// Flips one field: a stored 1 becomes 0 and any other value, including 0 on a new record,
        /// becomes 1. Example: IR stored as 1 is saved as 0; a host with no record gets a row with
        /// IR set to 1 and the other fields as the new model holds them.
        /// </summary>
        public static void UpdateStatus(string VideoHostId, PtzType oPtzType)
        {
            // Ends up true when a record was found, so found rows go to Update and freshly built
            // ones to Add.
            bool IsNewRecord=true;
            torroRix.Data.Model.PTZControl oModel = bPTZControl.GetModel(VideoHostId);
            if (oModel == null)
            {
               IsNewRecord = false;
                oModel = new Data.Model.PTZControl();
                oModel.ID = 0;
                oModel.VideoHostId = VideoHostId;
            }
            // A value outside the five enum members matches no case, so the record is saved
            // without any field changed.
            switch (oPtzType)
            {
               
                case PtzType.IR:
                    oModel.IR = (oModel.IR == 1 ? 0 : 1);
                    break;
                case PtzType.LeftAndRight:
                    oModel.LeftAndRight = (oModel.LeftAndRight == 1 ? 0 : 1);
                    break;
                case PtzType.TopAndDown:
                    oModel.TopAndDown = (oModel.TopAndDown == 1 ? 0 : 1);
                    break;
                case PtzType.VideoLeftAndRight:
                    oModel.VideoLeftAndRight = (oModel.VideoLeftAndRight == 1 ? 0 : 1);
                    break;
                case PtzType.VideoTopAndDown:
                    oModel.VideoTopAndDown = (oModel.VideoTopAndDown == 1 ? 0 : 1);
                    break;
                
            }
            if (IsNewRecord)
            {
                bPTZControl.Update(oModel);
            }
            else
            {
                bPTZControl.Add(oModel);
            }
        }

        public static torroRix.Data.Model.PTZControl GetModel(string VideoHostId)
        {
            return bPTZControl.GetModel(VideoHostId);
        }
        /// <summary>
        /// The getters below share this shape: a missing record, or any stored value other than 1,
        /// reads as false.
        /// </summary>
        public static bool GetIR(string VideoHostId)
        {
            bool returnValue=false;
            torroRix.Data.Model.PTZControl oModel=GetModel( VideoHostId);
            if (oModel != null)
            {
                returnValue = (oModel.IR == 1 ? true : false);

            }
            return returnValue;
        }
        public static bool GetLeftAndRight(string VideoHostId)
        {
            bool returnValue=false;
            torroRix.Data.Model.PTZControl oModel=GetModel( VideoHostId);
            if (oModel != null)
            {
                returnValue = (oModel.LeftAndRight == 1 ? true : false);

            }
            return returnValue;
        }

        public static bool GetTopAndDown(string VideoHostId)
        {
            bool returnValue=false;
            torroRix.Data.Model.PTZControl oModel=GetModel( VideoHostId);
            if (oModel != null)
            {
                returnValue = (oModel.TopAndDown == 1 ? true : false);

            }
            return returnValue;
        }
        public static bool GetVideoLeftAndRight(string VideoHostId)
        {
            bool returnValue = false;
            torroRix.Data.Model.PTZControl oModel = GetModel(VideoHostId);
            if (oModel != null)
            {
                returnValue = (oModel.VideoLeftAndRight == 1 ? true : false);

            }
            return returnValue;
        }


        public static bool GetVideoTopAndDown(string VideoHostId)
        {
            bool returnValue = false;
            torroRix.Data.Model.PTZControl oModel = GetModel(VideoHostId);
            if (oModel != null)
            {
                returnValue = (oModel.VideoTopAndDown == 1 ? true : false);

            }
            return returnValue;
        }
    }
}
