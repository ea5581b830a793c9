/*
 * Describes one video as a SQLite row plus display-only state for a bound UI. Stored properties
 * become table columns, and Database's VideoItem queries filter on GID, UserID, PlayID, Status,
 * LastUpdate and IsExpired. Properties marked Ignore stay out of the table and raise
 * PropertyChanged when their value changes, so a bound view refreshes as progress or flags change.
 */
using SQLite;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DaltaRo
{
    public class VideoItem : BusinessEntityBase, INotifyPropertyChanged
    {
        public VideoItem()
        {
        }
        public int PlayID { get; set; }
        public string Title { get; set; }
        public double Duration { get; set; }
        public string Description { get; set; }
        //VideoStatus
        public int Status { get; set; }
        public string LocalFile { get; set; }
        public string FileName { get; set; }
        public string FileKey { get; set; }
        public string ThumbnailFile { get; set; }

        public string ThumbnailUrl { get; set; }
        public string PlayUrl { get; set; }
        public string ScreenShotURL { get; set; }
        public int VideoWidth { get; set; }
        public int VideoHeight { get; set; }
        public int Definition { get; set; }
        public string Resolution { get; set; }
        public string QRCode { get; set; }
        #region For Player Helper use only
        /// <summary>
        /// Groups items; Database queries by this value only when it is greater than 0.
        /// </summary>
        public int GID { get; set; }
        public int UserID { get; set; }
        public string IconUrl { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Database.GetVideoItems(gid, endTime) keeps the items whose LastUpdate is at or after
        /// endTime.
        /// </summary>
        public DateTime LastUpdate { get; set; }
        //紀錄尚未更新的項目
        public bool IsExpired { get; set; }
        #endregion

        #region These fields exist for UI display purpose

        /// <summary>
        /// Only the Ignore-marked properties below raise this event; changing a stored property
        /// raises nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private int _progress;
        /// <summary>
        /// Ignore keeps this out of the SQLite table, so the value is lost when the item is saved
        /// and reloaded.
        /// </summary>
        [Ignore]
        public int Progress
        {
            get { return _progress; }
            set
            {
                // Setting the same value again, for example 40 then 40, raises no event, while 40
                // then 41 raises one for Progress.
                if (value != _progress)
                {
                    _progress = value;
                    NotifyPropertyChanged("Progress");
                }
            }
        }

        private string _progressText;
        [Ignore]
        public string ProgressText
        {
            get { return _progressText; }
            set
            {
                // Strings compare by content, so assigning a new but equal string raises nothing.
                if (value != _progressText)
                {
                    _progressText = value;
                    NotifyPropertyChanged("ProgressText");
                }
            }
        }

        /// <summary>
        /// Writing this public field directly changes TVInIcon without raising PropertyChanged, and
        /// the same holds for the other public backing fields below.
        /// </summary>
        public string _TVInIcon;
        [Ignore]
        public string TVInIcon
        {
            get { return _TVInIcon; }
            set
            {
                if (value != _TVInIcon)
                {
                    _TVInIcon = value;
                    NotifyPropertyChanged("TVInIcon");
                }
            }
        }

        public bool _CanEdit;
        [Ignore]
        public bool CanEdit
        {
            get { return _CanEdit; }
            set
            {
                if (value != _CanEdit)
                {
                    _CanEdit = value;
                    NotifyPropertyChanged("CanEdit");
                }
            }
        }
        
        public bool _CanDelete;
        [Ignore]
        public bool CanDelete
        {
            get { return _CanDelete; }
            set
            {
                if (value != _CanDelete)
                {
                    _CanDelete = value;
                    NotifyPropertyChanged("CanDelete");
                }
            }
        }
        
        public bool _IsPlay;
        [Ignore]
        public bool IsPlay
        {
            get { return _IsPlay; }
            set
            {
                if (value != _IsPlay)
                {
                    _IsPlay = value;
                    NotifyPropertyChanged("IsPlay");
                }
            }
        }
        

        public string _imageFilePath;
        [Ignore]
        public string ImageFilePath
        {
            get { return _imageFilePath; }
            set
            {
                if (value != _imageFilePath)
                {
                    _imageFilePath = value;
                    NotifyPropertyChanged("ImageFilePath");
                }
            }
        }

        public string _durationFormat;
        [Ignore]
        public string DurationFormat
        {
            get { return _durationFormat; }
            set
            {
                if (value != _durationFormat)
                {
                    _durationFormat = value;
                    NotifyPropertyChanged("DurationFormat");
                }
            }
        }
        #endregion

        #region 事件通知
        /// <summary>
        /// Property Changed Event handler
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // With no subscribers, PropertyChanged is null and the call does nothing. Callers pass
            // the name explicitly, though CallerMemberName would supply the property name if it
            // were omitted.
            if (this.PropertyChanged != null)
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
