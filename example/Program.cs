/*
 * Runs TrainingTest.sql, inserts two TTest rows, then reloads "Second" to set Active and TDate1
 * before saving again; a fresh context then prints every row, so the output shows what reached the
 * database rather than objects tracked by the first context.
 */
using System;
using System.IO;
using System.Linq;
using TelerikMvcApplication10.Models;

class Program {
    static void Main() {
        using (var db = new TrainingTestEntities()) {
            db.ExecuteStoreCommand(File.ReadAllText("TrainingTest.sql"));
            db.AddToTTests(TTest.CreateTTest(0, "First", true, DateTime.Now));
            db.AddToTTests(TTest.CreateTTest(0, "Second", false, DateTime.Now));
            db.SaveChanges();
            var second = db.TTests.First(t => t.Name == "Second");
            second.Active = true;
            second.TDate1 = DateTime.Today;
            db.SaveChanges();
        }
        using (var db = new TrainingTestEntities()) {
            foreach (var t in db.TTests)
                Console.WriteLine("{0} {1} Active={2} TDate1={3}", t.Id, t.Name, t.Active, t.TDate1);
        }
    }
}
