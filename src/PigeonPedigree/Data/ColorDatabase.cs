/*
 * Keeps Entities.Color rows in the SQLite file at the given path, opening a new connection for
 * each call and disposing it before returning. The constructor creates the table, so later calls
 * can assume it exists. Every method takes the same static lock, which makes all instances of this
 * class take turns but does not coordinate with the other database classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Entities = PigeonPedigree.Entities;

using SQLite;


namespace PigeonPedigree.Data {
    public class ColorDatabase {

        private String _path;

        /// <summary>
        /// Static, so two ColorDatabase instances on the same path still run one at a time.
        /// </summary>
        private static Object locker = new Object();

        public ColorDatabase(String path) {

            _path = path;

            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    conn.CreateTable<Entities.Color>();
                }
            }
        }

        public void Clear() {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    conn.DropTable<Entities.Color>();
                    conn.CreateTable<Entities.Color>();
                }
            }
        }

        public Entities.Color[] GetList() {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // ToArray runs the query while the connection is still open; a lazy query
                    // returned here would only run after the connection had been disposed.
                    return conn.Table<Entities.Color>().ToArray();
                }
            }
        }

        public void Add(Entities.Color entity) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Upsert keyed on ColorId: with no matching row the entity is inserted,
                    // otherwise the stored row is overwritten. Adding ColorId 3 twice leaves one
                    // row holding the second values.
                    if (conn.Table<Entities.Color>().FirstOrDefault(q => q.ColorId == entity.ColorId) == null) {
                        conn.Insert(entity);	
                    }
                    else {
                        conn.Update(entity);	
                    }
                }
            }
        }
        public Entities.Color Get(Expression<Func<Entities.Color, bool>> f) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    // Gives null when no color matches.
                    return conn.Table<Entities.Color>().FirstOrDefault(f);
                }
            }
        }
        /// <summary>
        /// A call with no argument binds to the parameterless GetList above, so the null default
        /// only applies when null is passed explicitly.
        /// </summary>
        public IEnumerable<Entities.Color> GetList(Expression<Func<Entities.Color, bool>> f = null) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    if (f != null) {
                        return conn.Table<Entities.Color>().Where(f).ToArray();
                    }
                    else {
                        return conn.Table<Entities.Color>().ToArray();
                    }
                }
            }
        }

        public void Remove(Entities.Color entity) {
            lock (locker) {
                using (var conn = new SQLiteConnection(_path)) {
                    conn.Delete(entity);
                }
            }
        }

    }
}
