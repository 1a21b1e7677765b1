/*
 * Exercises the database classes directly on a fresh temp file for each test, which Dispose
 * deletes; xUnit builds a new instance for every test. Add inserts a new object and updates one
 * already stored, while Get returns null when nothing matches. GetList with a null predicate, or
 * none, returns every row. The pigeon, colour and user tables share one file without disturbing
 * each other.
 */
using System;
using System.IO;
using System.Linq;
using PigeonPedigree.Data;
using PigeonPedigree.Entities;
using Xunit;

namespace PigeonPedigree.Tests
{
    public class DataTests : IDisposable
    {
        /// <summary>
        /// The Guid name gives each test instance its own file.
        /// </summary>
        readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public void Dispose() => File.Delete(_path);

        [Fact]
        public void AddInsertsANewPigeonAndUpdatesAStoredOne()
        {
            var db = new PigeonDatabase(_path);
            var pigeon = new Pigeon { BrandNumber = "TR-1", Genus = "Erkek" };
            db.Add(pigeon);
            // Add writes the assigned key back into the object, and the second Add depends on that
            // key to update rather than insert.
            Assert.NotEqual(0, pigeon.PigeonId);

            pigeon.Genus = "Dişi";
            db.Add(pigeon);
            // A second PigeonDatabase on the same path checks that the change reached the file,
            // not just the first instance.
            var stored = Assert.Single(new PigeonDatabase(_path).GetList());
            Assert.Equal(pigeon.PigeonId, stored.PigeonId);
            Assert.Equal("Dişi", stored.Genus);
        }

        [Fact]
        public void GetAndGetListFindOnlyMatchingPigeons()
        {
            var db = new PigeonDatabase(_path);
            db.Add(new Pigeon { BrandNumber = "TR-1", Genus = "Erkek" });
            db.Add(new Pigeon { BrandNumber = "TR-2", Genus = "Dişi" });

            Assert.Null(db.Get(p => p.BrandNumber == "TR-3"));
            Assert.Equal("TR-2", db.Get(p => p.Genus == "Dişi").BrandNumber);
            Assert.Equal(new[] { "TR-1" }, db.GetList(p => p.Genus == "Erkek").Select(p => p.BrandNumber));
            // A null predicate returns both rows.
            Assert.Equal(2, db.GetList(null).Count());
        }

        [Fact]
        public void RemoveDeletesOnePigeonAndClearLeavesAnEmptyTable()
        {
            var db = new PigeonDatabase(_path);
            var first = new Pigeon { BrandNumber = "TR-1" };
            db.Add(first);
            db.Add(new Pigeon { BrandNumber = "TR-2" });

            db.Remove(first);
            Assert.Equal("TR-2", Assert.Single(db.GetList()).BrandNumber);

            db.Clear();
            Assert.Empty(db.GetList());
            // Add still works after Clear, so the emptied table remains usable.
            db.Add(new Pigeon { BrandNumber = "TR-3" });
            Assert.Single(db.GetList());
        }

        [Fact]
        public void ColoursAndUsersKeepTheirOwnTablesInTheSameFile()
        {
            var pigeons = new PigeonDatabase(_path);
            pigeons.Add(new Pigeon { BrandNumber = "TR-1" });
            var colors = new ColorDatabase(_path);
            var users = new UserDatabase(_path);

            var blue = new Color { Name = "Mavi" };
            colors.Add(blue);
            // Renaming the same object and adding it again updates its row, so afterwards no row
            // named Mavi exists.
            blue.Name = "Gök";
            colors.Add(blue);
            colors.Add(new Color { Name = "Kır" });
            Assert.Equal("Gök", colors.Get(c => c.ColorId == blue.ColorId).Name);
            Assert.Null(colors.Get(c => c.Name == "Mavi"));
            Assert.Equal(new[] { "Kır" }, colors.GetList(c => c.Name != "Gök").Select(c => c.Name));
            colors.Remove(blue);
            Assert.Single(colors.GetList());

            users.Add(new User());
            var user = Assert.Single(users.GetList());
            users.Add(user);
            Assert.Single(users.GetList(u => u.UserId == user.UserId));
            // With one user stored, an id one past it cannot match any row.
            var otherId = user.UserId + 1;
            Assert.Null(users.Get(u => u.UserId == otherId));
            users.Remove(user);
            Assert.Empty(users.GetList());

            colors.Clear();
            Assert.Empty(colors.GetList());
            // Clearing colours leaves the pigeon table in the same file untouched.
            Assert.Single(pigeons.GetList());
        }
    }
}
