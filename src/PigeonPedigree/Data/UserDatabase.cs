/*
 * Keeps Entities.User rows in the SQLite file at the given path. Each method opens its own
 * connection inside a lock shared by every UserDatabase instance and disposes it before returning,
 * so no connection outlives a call. The constructor creates the table, which is what Clear, Add
 * and the queries rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Entities = PigeonPedigree.Entities;

using SQLite;


namespace PigeonPedigree.Data {
    public class UserDatabase {

        private String _path;

        /// <summary>
        /// One lock for the whole class; other database classes hold their own, so their calls are
        /// not serialized against these.
        /// </summary>
        private static Object locker = new Object();

        public UserDatabase(String path) {

            _path = path;

            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    conn.CreateTable<Entities.User>();
                }
            }
        }

        public void Clear() {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    conn.DropTable<Entities.User>();
                    conn.CreateTable<Entities.User>();
                }
            }
        }

        public Entities.User[] GetList() {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    return conn.Table<Entities.User>().ToArray();
                }
            }
        }

        public void Add(Entities.User entity) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Chooses between Insert and Update by looking up UserId: a new UserId 7 is
                    // inserted, and a second Add with UserId 7 overwrites that row.
                    if (conn.Table<Entities.User>().FirstOrDefault(q => q.UserId == entity.UserId) == null) {
                        conn.Insert(entity);	
                    }
                    else {
                        conn.Update(entity);	
                    }
                }
            }
        }
        public Entities.User Get(Expression<Func<Entities.User, bool>> f) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Returns null if no user satisfies the expression.
                    return conn.Table<Entities.User>().FirstOrDefault(f);
                }
            }
        }
        public IEnumerable<Entities.User> GetList(Expression<Func<Entities.User, bool>> f = null) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // ToArray reads every result while the connection is open, so the caller gets
                    // plain objects that stay valid after it closes.
                    if (f != null) {
                        return conn.Table<Entities.User>().Where(f).ToArray();
                    }
                    else {
                        return conn.Table<Entities.User>().ToArray();
                    }
                }
            }
        }

        public void Remove(Entities.User entity) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Removes the row matching the entity's primary key.
                    conn.Delete(entity);
                }
            }
        }

    }
}
