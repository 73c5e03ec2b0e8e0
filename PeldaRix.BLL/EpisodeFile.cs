/*
 * Holds one episode attachment: its descriptive metadata is saved through the business-object
 * base, while the file's raw bytes are written to and read from the FileObject column by separate
 * SQL keyed on the episode file ID. Bytes come in either from disk through StoreFile, which saves
 * the parent graph first and writes at once, or through StoreBytes, which only buffers them until
 * the next Insert or Update. RetrieveBytes reads the column back, and RetrieveFile writes it to
 * disk. FileSize and FileType are worked out for display from the buffered bytes, the database or
 * the Windows registry.
 */
using System;
using System.Linq;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using System.Data;
using System.Data.Common;
using System.IO;
using Microsoft.Win32;

namespace PeldaRix.BLL
{
    [Serializable]
    public class EpisodeFile : BusinessObject<EpisodeFile>
    {
    
        // episode file fields
        private int _episodeFileID;
        private string _description;
        private string _fileName;
        private string _fileExtension;
        /// <summary>
        /// _fileSize caches the formatted size string once it is worked out; _fileBytes is the
        /// in-memory copy of the content, non-null only after StoreFile or StoreBytes has run on
        /// this instance.
        /// </summary>
        [Column(false)]
        private string _fileSize;
        [Column(false)]
        private byte[] _fileBytes;

        /// <summary>
        /// The ID returned here is also the key that every FileObject statement in this class uses
        /// in its WHERE clause.
        /// </summary>
        public override object GetPrimaryKey()
        {
            return _episodeFileID;
        }

        #region Public Properties

        //
        // public episode file properties
        //

        public int EpisodeFileID
        {
            get { return _episodeFileID; }
        }

        public string Description
        {
            get { return _description; }
            set { if (value != _description) { _description = value; PropertyHasChanged("Description"); } }
        }

        public string FileName
        {
            get { return _fileName; }
            set { if (value != _fileName) { _fileName = value; PropertyHasChanged("FileName"); } }
        }

        public string FileExtension
        {
            get { return _fileExtension; }
            set { if (value != _fileExtension) { _fileExtension = value; PropertyHasChanged("FileExtension"); } }
        }

        public string FileSize
        {
            get
            {
                // Computed on first read and cached. The length of buffered bytes is used when
                // present; otherwise the database is asked, with a different expression per
                // DatabaseType (the Access query multiplies the Len result by 2). Any other
                // DatabaseType, or a NULL column, leaves the size null, so the lookup runs again
                // on the next read.
                if (_fileSize == null)
                {
                    object objFileSize = null;
                    if (_fileBytes != null) objFileSize = _fileBytes.Length;
                    else if (Common.DatabaseType == DatabaseType.SqlServer)
                    {
                        objFileSize = Common.CurrentDataProvider.ExecuteScalar("SELECT DATALENGTH(FileObject) FROM EpisodeFile WHERE EpisodeFileID = " + _episodeFileID.ToString());
                    }
                    else if (Common.DatabaseType == DatabaseType.Access)
                    {
                        objFileSize = Common.CurrentDataProvider.ExecuteScalar("SELECT Len(FileObject) * 2 FROM EpisodeFile WHERE EpisodeFileID = " + _episodeFileID.ToString());
                    }
                    // Integer division truncates to whole kilobytes: 3000 bytes gives 3000 / 1024
                    // = 2, shown as "2 KB", and anything under 1024 bytes shows as "0 KB". The
                    // cast requires the scalar to be a boxed int.
                    if (objFileSize != null && !objFileSize.Equals(DBNull.Value)) _fileSize = ((int)objFileSize / 1024).ToString() + " KB";
                }

                return _fileSize;
            }
        }

        public string FileType
        {
            get
            {
                // Follows the registry chain for file associations: the default value of
                // HKEY_CLASSES_ROOT\.ext names a file type key, and that key's default value is
                // the readable description. A missing key or value at any step yields null;
                // nothing is cached, so each read goes to the registry.
                RegistryKey fileTypes = Registry.ClassesRoot.OpenSubKey("." + _fileExtension);
                if (fileTypes != null)
                {
                    object fileType = fileTypes.GetValue(null);
                    if (fileType != null)
                    {
                        RegistryKey fileTypeDescription = Registry.ClassesRoot.OpenSubKey(fileType.ToString());
                        if (fileTypeDescription != null)
                        {
                            object description = fileTypeDescription.GetValue(null);
                            if (description != null)
                                return description.ToString();
                        }
                    }
                }
                return null;
            }
        }

        //
        // overriden method to save file to database immediately after episode file is created
        //
        public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            
            // The base save runs first because SaveFileObject's UPDATE targets the row by
            // _episodeFileID, so that row must already exist.
            base.Insert(parentObject, propertyMap);
            
            // Content is written only when bytes are buffered; a metadata-only edit leaves the
            // stored file untouched.
            if (_fileBytes != null)
                SaveFileObject();
        }

        //
        // overriden method to save file to database immediately after episode file is updated
        //
        public override void Update(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            
            base.Update(parentObject, propertyMap);
            
            // As in Insert, the content write follows the base update so it targets an existing
            // row; with no buffered bytes the stored content is left alone.
            if (_fileBytes != null)
                SaveFileObject();
        }

        //
        // private method to save filebytes to database
        //
        private void SaveFileObject()
        {
            // The bytes travel as a parameter rather than inline in the SQL text, and the
            // statement touches only the row whose ID matches _episodeFileID.
            DbParameter[] parms = new DbParameter[1];
            parms[0] = Common.CurrentDataProvider.CreateParameter("@FileObject", _fileBytes);

            Common.CurrentDataProvider.ExecuteCommand("UPDATE EpisodeFile SET FileObject = @FileObject WHERE EpisodeFileID = " + _episodeFileID.ToString(), parms);
        }

        //
        // store file when adding an attachment
        //
        public void StoreFile(string fileName)
        {
            
            // episode file must be saved to get episodeid for update
            this.Parent.Parent.Save();

            // The whole file is read into memory with a single Read call sized to the stream
            // length, and the stream is closed before the database write.
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            byte[] fileBytes = new Byte[fs.Length];
            fs.Read(fileBytes, 0, (int)fs.Length);
            fs.Close();

            // store file directly, do not wait for save
            this._fileBytes = fileBytes;
            // Writing now, instead of at the next save, gets the content into the database even if
            // the object is not saved again; _fileBytes stays set, so a later Insert or Update
            // writes the same bytes once more.
            this.SaveFileObject();

        }

        public void StoreBytes(byte[] fileBytes)
        {       
            // This only buffers the content; nothing reaches the database until the next Insert or
            // Update of this object.
            _fileBytes = fileBytes;            
        }

        //
        // retrieve file and store in filesystem
        //
        public bool RetrieveFile(string fileName, bool writable)
        {

            // Bytes are read from the database every time, even if some are buffered; a NULL
            // column makes the method return false without touching the disk.
            byte[] fileBytes = this.RetrieveBytes();
            if (fileBytes == null) return false;

            // An existing file is set to normal attributes first so that a read-only copy from an
            // earlier retrieval can be deleted; the delete is needed because FileMode.CreateNew
            // throws if the path exists.
            if (File.Exists(fileName))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
                File.Delete(fileName);
            }

            BinaryWriter bw = new BinaryWriter(new FileStream(fileName, FileMode.CreateNew));
            bw.Write(fileBytes);
            bw.Close();

            // A non-writable retrieval marks the file read-only, which the attribute reset above
            // undoes on the next retrieval to the same path.
            if (!writable) File.SetAttributes(fileName, FileAttributes.ReadOnly);

            return true;

        }

        //
        // retrieve file bytes from database
        //
        public byte[] RetrieveBytes()
        {
            // DBNull from the column becomes null; any other value is cast directly to a byte
            // array.
            object obj = Common.CurrentDataProvider.ExecuteScalar("SELECT FileObject FROM EpisodeFile WHERE EpisodeFileID = " + _episodeFileID.ToString());
            if (obj == DBNull.Value) return null;
            return (byte[])obj;
        }


        #endregion

        #region Business Rules

        //
        // validation and business rules
        //
        protected override void AddBusinessRules()
        {
            
            // description
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", 200));

            // filename
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FileName", 255));

            // fileextension
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FileExtension", 20));

        }

        #endregion

    }
}
