/*
 * Tests the TTest factory's field assignment and its null-name check, then reads, inserts and
 * updates through TrainingTestEntities, which is opened by its config name, by a connection string
 * and by an EntityConnection. Fresh recreates a database file from TrainingTest.sql and returns a
 * connection string pointing at it, so each database test starts from empty tables. That is why
 * the ids expected after inserting count up from 1.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using TelerikMvcApplication10.Models;
using Xunit;

public class ModelTests {
    static readonly DateTime Stamp = new DateTime(2024, 5, 1, 8, 30, 0);

    [Fact]
    public void CreateTTestHoldsValuesAndRefusesNullName() {
        var t = TTest.CreateTTest(7, "first", true, Stamp);
        Assert.Equal(7, t.Id);
        Assert.Equal("first", t.Name);
        Assert.True(t.Active);
        Assert.Equal(Stamp, t.Timestamp);
        Assert.Throws<ConstraintException>(() => TTest.CreateTTest(1, null, false, Stamp));
    }

    /// <summary>
    /// File.Delete does nothing when the file is missing, so a first run also works; the returned
    /// string differs from the configured one only in the file name, so tests using their own file
    /// share no rows.
    /// </summary>
    static string Fresh(string file) {
        File.Delete(file);
        var connection = ConfigurationManager.ConnectionStrings["TrainingTestEntities"].ConnectionString.Replace("TrainingTest.db", file);
        using (var db = new TrainingTestEntities(connection))
            db.ExecuteStoreCommand(File.ReadAllText("TrainingTest.sql"));
        return connection;
    }

    [Fact]
    public void OpensByConfigNameAndReadsFiltered() {
        // Resets the file that the parameterless constructor's config entry names, so the three
        // inserts below get ids 1 to 3 and row 2 is the only active "a".
        Fresh("TrainingTest.db");
        var name = "a";
        using (var db = new TrainingTestEntities()) {
            db.AddToTTests(TTest.CreateTTest(0, "a", false, Stamp));
            db.AddToTTests(TTest.CreateTTest(0, "a", true, Stamp));
            db.AddToTTests(TTest.CreateTTest(0, "b", true, Stamp));
            db.SaveChanges();
            Assert.Equal(2, db.TTests.Single(t => t.Active && t.Name == name).Id);
            Assert.Equal(3, db.TTests.ToList().Count);
        }
    }

    [Fact]
    public void AddsAndSavesWithIdsFromTheDatabase() {
        using (var db = new TrainingTestEntities(new EntityConnection(Fresh("add.db")))) {
            var first = TTest.CreateTTest(0, "first", true, Stamp);
            var second = TTest.CreateTTest(0, "second", false, Stamp);
            db.AddToTTests(first);
            db.TTests.AddObject(second);
            // SaveChanges returns the number of entities written, and the ids 1 and 2 are read
            // back from the database in place of the 0 given to CreateTTest.
            Assert.Equal(2, db.SaveChanges());
            Assert.Equal(new[] { 1, 2 }, new[] { first.Id, second.Id });
        }
    }

    [Fact]
    public void ChangesALoadedTTestAndSaves() {
        var connection = Fresh("change.db");
        using (var db = new TrainingTestEntities(connection)) {
            db.AddToTTests(TTest.CreateTTest(0, "old", true, Stamp));
            db.SaveChanges();
        }
        using (var db = new TrainingTestEntities(connection)) {
            var t = db.TTests.First(x => x.Name == "old");
            t.Name = "new";
            t.TDate2 = Stamp;
            Assert.Equal(1, db.SaveChanges());
        }
        using (var db = new TrainingTestEntities(connection)) {
            var t = db.TTests.Single();
            Assert.Equal("new", t.Name);
            Assert.Equal(Stamp, t.TDate2);
        }
    }
}
