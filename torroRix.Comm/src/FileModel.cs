/*
 * Plain record of one file: its name, path, time (set to the moment of creation) and type (1 video
 * segment, 2 picture).
 */
using System;

namespace torroRix.Comm
{
    public class FileModel
    {
        public string fileName = "";//文件名
        public string filePath = "";//文件路径
        public DateTime fileDateTime = System.DateTime.Now;//文件时间
        public int FileType = 1;//1、录像文件（视频分片文件）2、图片
    }
}
