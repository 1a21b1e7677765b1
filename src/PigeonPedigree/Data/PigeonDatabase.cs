/*
 * Keeps Entities.Pigeon rows in the SQLite file at the given path, the same way the color store
 * does: a new connection per call, disposed before the method returns. The table is created in the
 * constructor before any other call can use it. A lock shared by all PigeonDatabase instances
 * serializes the calls, but it is separate from the lock in the other database classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Entities = PigeonPedigree.Entities;

using SQLite;


namespace PigeonPedigree.Data {
    public class PigeonDatabase {

        private String _path;

        private static Object locker = new Object();

        public PigeonDatabase(String path) {

            _path = path;

            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    conn.CreateTable<Entities.Pigeon>();
                }
            }
        }

        public void Clear() {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Dropping and then creating again empties the table and rebuilds it from the
                    // Pigeon mapping; reversing the two steps would leave no table.
                    conn.DropTable<Entities.Pigeon>();
                    conn.CreateTable<Entities.Pigeon>();
                }
            }
        }

        public Entities.Pigeon[] GetList() {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    return conn.Table<Entities.Pigeon>().ToArray();
                }
            }
        }

        public void Add(Entities.Pigeon entity) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Insert when no row has this PigeonId, otherwise Update the existing row, so
                    // calling Add repeatedly with the same PigeonId never creates duplicates.
                    if (conn.Table<Entities.Pigeon>().FirstOrDefault(q => q.PigeonId == entity.PigeonId) == null) {
                        conn.Insert(entity);	
                    }
                    else {
                        conn.Update(entity);	
                    }
                }
            }
        }
        public Entities.Pigeon Get(Expression<Func<Entities.Pigeon, bool>> f) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Null when nothing matches the expression.
                    return conn.Table<Entities.Pigeon>().FirstOrDefault(f);
                }
            }
        }
        public IEnumerable<Entities.Pigeon> GetList(Expression<Func<Entities.Pigeon, bool>> f = null) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // The filter is applied inside the query, and ToArray copies the matching rows
                    // out before the connection is disposed.
                    if (f != null) {
                        return conn.Table<Entities.Pigeon>().Where(f).ToArray();
                    }
                    else {
                        return conn.Table<Entities.Pigeon>().ToArray();
                    }
                }
            }
        }

        public void Remove(Entities.Pigeon entity) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Delete finds the row by the entity's primary key.
                    conn.Delete(entity);
                }
            }
        }

    }
}
