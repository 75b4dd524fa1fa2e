/*
 * Describes an update: a version string, a content length and files, each with a name, local path
 * and download URL. fileInfoList stays null until assigned.
 */
using System.Collections.Generic;

namespace torroRix.Comm
{
    public class versionModel
    {
        // 软件版本
        public string version { get; set; }

        public int ContentLength { get; set; }

        public List<fileInfo> fileInfoList { get; set; }
    }

    // 文件信息
    public class fileInfo
    {
        public string FileName { get; set; }            // 文件名
        public string FilePath{get;set;}                // 本地文件路径 
        public string url { get; set; }                 // 下载地址
    }
}
