/*
 * Keeps a list of images on disk instead of in memory, each serialized with BinaryFormatter into
 * its own file inside a randomly named temporary directory that the constructor creates. The list
 * itself holds only file numbers: public methods take a list position, look up its number in
 * indexList, and pass it to the private save and load methods. An optional processing log for an
 * image is stored beside it under the same number with a different suffix. Dispose deletes the
 * whole directory, taking every image and log with it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObvaRel {
    public class ImageListOnDisk : IDisposable {
        string tempPath;
        /// <summary>
        /// Maps each list position to the file number holding that image; inserting or removing
        /// shifts positions but never renames files, e.g. Add A, Add B, then Insert(0, C) gives [2,
        /// 0, 1].
        /// </summary>
        List<int> indexList;
        /// <summary>
        /// Only ever incremented after a successful save, so a number is not handed out again once
        /// recorded and a removed image's file is not overwritten by a new one.
        /// </summary>
        int nextFileNumber;
        public int Count() {
            return this.indexList.Count;
        }


        private void save(int fileNumber, Image value){
            Stream stream = null;

            String path = null;
            IFormatter formatter = new BinaryFormatter();

            path = String.Format("{0}\\{1}_type_is_img",this.tempPath, fileNumber);

            // FileMode.Create truncates an existing file, so saving at a number already in use
            // replaces the earlier image rather than failing.
            stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
            try
            {
                formatter.Serialize(stream, value);
            }
            finally
            {
                stream.Close();
            }
        }

        private void saveImgProcLog(int fileNumber, ImgProcLog value){
            Stream stream = null;

            String path = null;
            IFormatter formatter = new BinaryFormatter();

            path = String.Format("{0}\\{1}_type_is_imglog",this.tempPath, fileNumber);

            stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
            try
            {
                formatter.Serialize(stream, value);
            }
            finally
            {
                stream.Close();
            }
        }
        private Image load(int fileNumber){
            Stream stream = null;
            Image value = null;

            String path = null;            
            IFormatter formatter = new BinaryFormatter();

            path = String.Format("{0}\\{1}_type_is_img", this.tempPath, fileNumber);


            // FileMode.Open throws if the file is missing; numbers reached through indexList have
            // a file because Add and Insert write it before recording the number.
            stream  = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                value = (Image) formatter.Deserialize(stream);
            }
            finally
            {
                stream.Close();
            }

            return value;
        }

        private ImgProcLog loadImgProcLog(int fileNumber){
            Stream stream = null;
            ImgProcLog value = null;

            String path = null;            
            IFormatter formatter = new BinaryFormatter();

            path = String.Format("{0}\\{1}_type_is_imglog", this.tempPath, fileNumber);


            stream  = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                value = (ImgProcLog) formatter.Deserialize(stream);
            }
            finally
            {
                stream.Close();
            }

            return value;
        }
        public bool imageProcLogExistence(int index){
            String path = null;
            path = String.Format("{0}\\{1}_type_is_imglog",this.tempPath, this.indexList[index]);
            return System.IO.File.Exists(path);
        }

        public Image loadImageAt(int index) {
            return load(this.indexList[index]);
        }
        /// <summary>
        /// Returns null when no log was ever saved for that position, instead of letting the open
        /// in loadImgProcLog throw.
        /// </summary>
        public ImgProcLog loadImgProcLogAt(int index){
            
            if(imageProcLogExistence(index) == true){
                return loadImgProcLog(this.indexList[index]);
            }else{
                return null;
            }
        } 
        
        public void saveImageAt(int index, Image value) {
            save(this.indexList[index], value);
        }
        public void saveImgProcLogAt(int index, ImgProcLog imlog){
            this.saveImgProcLog(this.indexList[index],imlog);
        }

        public void Add(Image image) {
            // The image is written before its number is recorded, so if serialization throws, the
            // list and the counter stay as they were.
            save(this.nextFileNumber, image);

            this.indexList.Add(this.nextFileNumber);
            this.nextFileNumber++;
        }
        public void Insert(int index, Image image) {
            save(this.nextFileNumber, image);

            // List.Insert accepts index equal to Count, appending just as Add does.
            this.indexList.Insert(index, this.nextFileNumber);
            this.nextFileNumber++;
        }
        public void InsertWithImgProcLog(int index, Image image, ImgProcLog imgProcLog){
            // The log is written under the file number that Insert gave the image, so image and
            // log share it, and an Insert that fails leaves no log behind for the next image.
            this.Insert(index,image);
            this.saveImgProcLogAt(index, imgProcLog);
        }

        public void RemoveAt(int index) {
            // Only the position is dropped; the image and any log file stay on disk until Dispose
            // deletes the directory.
            this.indexList.RemoveAt(index);
        }
        string GetTemporaryDirectory()
        {
            string tempDirectory = null;
            // A random name under the user's temp folder keeps separate instances from writing
            // into the same files.
            tempDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempDirectory);
            return tempDirectory;
        }
       
        public ImageListOnDisk(){
            this.tempPath = GetTemporaryDirectory();
            this.indexList = new List<int>();
            this.nextFileNumber = 0;
        }
        void DeleteTempDirectory() {
            System.IO.Directory.Delete(tempPath, true);
        }

        protected virtual void Dispose(bool disposing){
            // With disposing false nothing is deleted, so the directory survives unless Dispose()
            // is called.
            if (disposing)
            {
                DeleteTempDirectory();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
