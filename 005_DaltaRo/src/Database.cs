/*
 * Keeps one static SQLite connection and offers generic CRUD plus video, monitor and playlist
 * queries over it. The connection comes from the platform's ISQLite implementation through
 * Xamarin.Forms DependencyService. The static constructor creates the Monitor, PlayList and
 * VideoItem tables before any member runs. Each method takes the shared lock before using the
 * connection, so threads use it one at a time.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DaltaRo
{
    public static class Database
    {
        /// <summary>
        /// The same thread can re-enter this lock, which SaveItems relies on when it calls SaveItem
        /// while already holding it.
        /// </summary>
        static readonly object locker = new object();
        static SQLiteConnection Me = null;
        static Database()
        {
            Me = DependencyService.Get<ISQLite>().GetConnection();
            Me.CreateTable<Monitor>();
            Me.CreateTable<PlayList>();
            Me.CreateTable<VideoItem>();
        }

        public static IEnumerable<T> GetItems<T>() where T : IBusinessEntity, new()
        {
            lock (locker)
            {
                // ToList runs the query while the lock is held. Returning the bare query would
                // defer execution until enumeration, which happens outside the lock.
                return (from i in Me.Table<T>() select i).ToList();
            }
        }

        public static T GetItem<T>(int id) where T : IBusinessEntity, new()
        {
            lock (locker)
            {
                // Returns default(T), which is null when T is a class, if no row has that ID.
                return Me.Table<T>().FirstOrDefault(x => x.ID == id);
            }
        }
        public static int SaveItem<T>(T item) where T : IBusinessEntity
        {
            lock (locker)
            {
                // ID 0 marks an item that was never inserted, since auto-increment keys start at
                // 1. After Insert, sqlite-net writes the new key into item.ID, so both branches
                // return the row's key.
                if (item.ID != 0)
                {
                    Me.Update(item);
                    return item.ID;
                }
                else
                {
                    Me.Insert(item);
                    return item.ID;
                }
            }
        }

        public static void SaveItems<T>(IEnumerable<T> items)
            where T : IBusinessEntity
        {
            lock (locker)
            {
                // One transaction around all the saves commits them together instead of once per
                // row.
                Me.BeginTransaction();
                foreach (var todoItem in items)
                {
                    Database.SaveItem<T>(todoItem);
                }

                Me.Commit();
            }
        }

        public static int DeleteItem<T>(int id) where T : IBusinessEntity, new()
        {
            lock (locker)
            {
                // Deletes by primary key and returns the number of rows removed, which is 0 when
                // the ID is absent.
                return Me.Delete<T>(id);
            }
        }

        public static void ClearTable<T>() where T : IBusinessEntity, new()
        {
            lock (locker)
            {
                // Uses the type's name as the table name, so this works only for tables named
                // after the class.
                var tableName = typeof(T).Name;
                Me.Execute(string.Format("delete from \"{0}\"", tableName));
            }
        }

        public static int CountTable<T>() where T : IBusinessEntity, new()
        {
            lock (locker)
            {
                var tableName = typeof(T).Name;
                var query = string.Format("select count (*) from \"{0}\"", tableName);
                var cmd = Me.CreateCommand(query);
                return cmd.ExecuteScalar<Int32>();
            }
        }

        #region Videos
        public static List<VideoItem> GetVideoItems()
        {
            lock (locker)
            {
                var ret = (from m in Me.Table<VideoItem>() select m).ToList();
                return ret;
            }
        }

        public static List<VideoItem> GetVideoItemsByGID(int gid)
        {
            // A gid of zero or less returns an empty list without querying; the other gid methods
            // do the same.
            if (gid > 0)
            {
                lock (locker)
                {
                    var ret = (from m in Me.Table<VideoItem>() where m.GID == gid select m).ToList();
                    return ret;
                }
            }
            return new List<VideoItem>();
        }
        public static List<VideoItem> GetVideoItems(int gid, DateTime? endTime)
        {
            if (gid > 0)
            {
                lock (locker)
                {
                    var ret = (from m in Me.Table<VideoItem>() where m.GID == gid select m);
                    if(endTime != null)
                    {
                        // Keeps items whose LastUpdate is at or after endTime. When endTime is
                        // null, every item in the group is returned.
                        ret = ret.Where(o => o.LastUpdate >= endTime.Value);
                    }
                    return ret.ToList();
                }
            }
            return new List<VideoItem>();
        }

        /// <summary>
        /// Matches on PlayID, the id from the server, not on the local ID.
        /// </summary>
        public static List<VideoItem> GetVideoItems(int[] ids)
        {
            lock (locker)
            {
                // An item appears once even if its PlayID repeats in ids, and the result order is
                // not tied to the order of ids.
                var ret = (from m in Me.Table<VideoItem>() where ids.Contains(m.PlayID) select m).ToList();
                return ret;
            }
        }

        public static List<VideoItem> GetNewestVideoItemsByGID(int gid)
        {
            if (gid > 0)
            {
                lock (locker)
                {
                    var ret = (from m in Me.Table<VideoItem>() where m.GID == gid && m.IsExpired == false select m).ToList();
                    return ret;
                }
            }
            return new List<VideoItem>();
        }

        public static VideoItem GetVideoItemByPlayId(int playId)
        {
            lock (locker)
            {
                var ret = (from m in Me.Table<VideoItem>() where m.PlayID == playId select m).FirstOrDefault();
                return ret;
            }
        }

        public static List<VideoItem> GetUploadingVideo(int userId)
        {
            lock (locker)
            {
                // Any nonzero Status counts, so this returns every item of the user whose Status
                // is not 0.
                var ret = (from m in Me.Table<VideoItem>() where m.UserID == userId && m.Status != 0 select m).ToList();
                return ret;
            }
        }
        #endregion


        #region Monitors
        public static Monitor GetDeviceByDeviceId(int deviceId)
        {
            lock (locker)
            {
                // Returns null when no Monitor has that DeviceId, and the first match when several
                // do.
                var ret = (from m in Me.Table<Monitor>() where m.DeviceId == deviceId select m).FirstOrDefault();
                return ret;
            }
        }
        public static PlayList GetPlaylistByDeviceId(int deviceId)
        {
            lock (locker)
            {
                // Matches on the DeviceID column and returns null when nothing matches.
                var ret = (from m in Me.Table<PlayList>() where m.DeviceID == deviceId select m).FirstOrDefault();
                return ret;
            }
        }
        #endregion
    }

    
}
