/*
 * Bundles GroupModel and DvsModelEx lists, each starting empty rather than null.
 */
using System.Collections.Generic;
using torroRix.Comm.Model.Video;

namespace torroRix.Device.Model
{
    public class DvsModelList
    {
        private List<GroupModel> _GroupModelList = new List<GroupModel>();
        public List<GroupModel> GroupModelList
        {
            get { return _GroupModelList; }
            // Assigning replaces the whole list, so references to the old list stop tracking this
            // object.
            set { _GroupModelList = value; }
        }

        private List<DvsModelEx> _DvsModelExList = new List<DvsModelEx>();
        public List<DvsModelEx> DvsModelExList
        {
            get { return _DvsModelExList; }
            set { _DvsModelExList = value; }
        }
    }
}
