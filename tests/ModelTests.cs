/*
 * Tests the generated context and entities against throwaway SQLite databases. Each test gets a
 * new file with the schema applied, seeds it in one context and checks the results in a fresh
 * context, so values come from the database rather than from tracked objects. NewDatabase and
 * NewDatabaseWithInitiative share the configured connection string and the schema script, both
 * read once into static fields. One test instead uses the configured database directly and checks
 * the three ways to construct the context. The other tests cover queries, links set by reference,
 * key or collection, nullable columns, lazy loading, updates, deletions and validation.
 */
namespace ProjectManagementData.Tests
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.Entity.Core.EntityClient;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class ModelTests
    {
        /// <summary>
        /// The entity connection string from the config file. The tests keep its metadata part and
        /// swap only the provider part.
        /// </summary>
        private static readonly string Configured = ConfigurationManager.ConnectionStrings["ProjectManagementEntities"].ConnectionString;
        private static readonly string Schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProjectManagementModel.sql"));

        // A new SQLite file with the schema, and the configured connection string pointed at it.
        private static string NewDatabase()
        {
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder(Configured);
            // A random file name in the temp folder gives each test its own database, so tests
            // cannot see each other's rows.
            builder.ProviderConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            using (ProjectManagementEntities context = new ProjectManagementEntities(builder.ToString()))
            {
                context.ExecuteStoreCommand(Schema);
            }
            // The returned string points at the new file, so later contexts opened with it reach
            // the same database.
            return builder.ToString();
        }

        /// <summary>
        /// The callback runs after the Id 1 initiative named Portal, with budget 1000.25, is added
        /// and before the single SaveChanges, so whatever it attaches is saved together with that
        /// initiative.
        /// </summary>
        private static string NewDatabaseWithInitiative(Action<Initiative, ProjectManagementEntities> fill)
        {
            string connectionString = NewDatabase();
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                Initiative initiative = Initiative.CreateInitiative(1, "Portal", 1000.25m);
                context.AddToInitiative(initiative);
                fill(initiative, context);
                context.SaveChanges();
            }
            return connectionString;
        }

        [Fact]
        public void OpensFromConfigNameConnectionStringAndEntityConnection()
        {
            // Clears any ProjectManagement.db left in the working directory so the schema script
            // runs on a new file. File.Delete ignores a missing file.
            File.Delete("ProjectManagement.db");
            using (ProjectManagementEntities context = new ProjectManagementEntities())
            {
                context.ExecuteStoreCommand(Schema);
                context.AddToInitiative(Initiative.CreateInitiative(1, "Configured", 10m));
                context.SaveChanges();
            }
            using (ProjectManagementEntities context = new ProjectManagementEntities(Configured))
            {
                // When opened with the configured connection string, the context must see the row
                // written through the default constructor.
                Assert.Equal("Configured", context.Initiative.AsEnumerable().Single().Name);
            }
            using (ProjectManagementEntities context = new ProjectManagementEntities(new EntityConnection(Configured)))
            {
                // A context built from an existing EntityConnection still has lazy loading
                // switched on.
                Assert.True(context.ContextOptions.LazyLoadingEnabled);
                Assert.Equal(1, context.Initiative.Count());
            }
        }

        [Fact]
        public void RecordsInitiativesAndQueriesThem()
        {
            string connectionString = NewDatabaseWithInitiative((initiative, context) =>
            {
                initiative.StartDate = new DateTime(2026, 1, 5);
                initiative.EndDate = new DateTime(2026, 6, 30);
                context.AddToInitiative(Initiative.CreateInitiative(2, "Billing", 500m));
                context.AddToInitiative(Initiative.CreateInitiative(3, "Archive", 2000m));
            });
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                // Budgets are 1000.25, 500 and 2000, so only Portal and Archive exceed 900.
                Assert.Equal(2, context.Initiative.Count(i => i.Budget > 900m));
                Assert.Equal(new[] { "Archive", "Billing", "Portal" }, context.Initiative.OrderBy(i => i.Name).Select(i => i.Name).ToArray());
                Initiative portal = context.Initiative.Where(i => i.Id == 1).AsEnumerable().Single();
                Assert.Equal(1000.25m, portal.Budget);
                Assert.Equal(new DateTime(2026, 1, 5), portal.StartDate);
                Assert.Equal(new DateTime(2026, 6, 30), portal.EndDate);
                // Billing never had StartDate set, so the nullable column reads back as null.
                Assert.Null(context.Initiative.AsEnumerable().Single(i => i.Id == 2).StartDate);
            }
        }

        [Fact]
        public void RecordsDeliverablesLinkedEachWay()
        {
            string connectionString = NewDatabaseWithInitiative((initiative, context) =>
            {
                Deliverable byReference = Deliverable.CreateDeliverable(1, "Design", true);
                byReference.Initiative = initiative;
                context.AddToDeliverable(byReference);
                Deliverable byKey = Deliverable.CreateDeliverable(2, "Build", false);
                // Setting only the foreign key, without the reference, still links this
                // deliverable to initiative 1.
                byKey.InitiativeId = 1;
                context.AddToDeliverable(byKey);
                // Adding to the collection of an already attached initiative puts the deliverable
                // into the context as well, with no AddToDeliverable call.
                initiative.Deliverable.Add(Deliverable.CreateDeliverable(3, "Launch", false));
                context.AddToDeliverable(Deliverable.CreateDeliverable(4, "Unplanned", false));
            });
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                Assert.Equal(new[] { 1, 2, 3 }, context.Deliverable.Where(d => d.InitiativeId == 1).OrderBy(d => d.Id).Select(d => d.Id).ToArray());
                // Unplanned was added without any link, so its InitiativeId stays null.
                Assert.Null(context.Deliverable.AsEnumerable().Single(d => d.Id == 4).InitiativeId);
                Assert.Equal("Design", context.Deliverable.AsEnumerable().Single(d => d.IsCompleted).Name);
            }
        }

        [Fact]
        public void RecordsWeeklyStatusWithDefectCounts()
        {
            string connectionString = NewDatabaseWithInitiative((initiative, context) =>
            {
                WeeklyStatus status = WeeklyStatus.CreateWeeklyStatus(1, new DateTime(2026, 3, 2), 1234.5m);
                status.Initiative = initiative;
                status.ActiveDefectCount = 7;
                status.ResolvedDefectCount = 2;
                status.ClosedDefectCount = 1;
                context.AddToWeeklyStatus(status);
            });
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                WeeklyStatus status = context.WeeklyStatus.AsEnumerable().Single();
                Assert.Equal(new DateTime(2026, 3, 2), status.WeekOf);
                Assert.Equal(1234.5m, status.Cost);
                Assert.Equal(1, status.InitiativeId);
                // OtherDefectCount is never set, so the fourth count reads back as null rather
                // than zero.
                Assert.Equal(new int?[] { 7, 2, 1, null }, new[] { status.ActiveDefectCount, status.ResolvedDefectCount, status.ClosedDefectCount, status.OtherDefectCount });
            }
        }

        [Fact]
        public void NavigationPropertiesLoadLazilyBothWays()
        {
            string connectionString = NewDatabaseWithInitiative((initiative, context) =>
            {
                initiative.Deliverable.Add(Deliverable.CreateDeliverable(1, "Design", true));
                initiative.WeeklyStatus.Add(WeeklyStatus.CreateWeeklyStatus(1, new DateTime(2026, 3, 2), 10m));
                initiative.WeeklyStatus.Add(WeeklyStatus.CreateWeeklyStatus(2, new DateTime(2026, 3, 9), 20m));
            });
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                Initiative initiative = context.Initiative.AsEnumerable().Single();
                Assert.Equal("Design", initiative.Deliverable.Single().Name);
                // Both statuses load lazily on first access to the collection, and 10 plus 20
                // gives 30.
                Assert.Equal(30m, initiative.WeeklyStatus.Sum(s => s.Cost));
            }
            // A second fresh context checks the other direction, from each child to its
            // initiative, with nothing cached from the first context.
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                Assert.Equal("Portal", context.Deliverable.AsEnumerable().Single().Initiative.Name);
                Assert.Equal("Portal", context.WeeklyStatus.AsEnumerable().First().Initiative.Name);
            }
        }

        [Fact]
        public void SavesChangesAndDeletions()
        {
            string connectionString = NewDatabaseWithInitiative((initiative, context) =>
                context.AddToInitiative(Initiative.CreateInitiative(2, "Billing", 500m)));
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                // The budget change and the deletion of Billing go out in one SaveChanges.
                // Afterwards only Portal remains, with budget 1500.
                context.Initiative.AsEnumerable().Single(i => i.Id == 1).Budget = 1500m;
                context.DeleteObject(context.Initiative.AsEnumerable().Single(i => i.Id == 2));
                context.SaveChanges();
            }
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                Assert.Equal(1500m, context.Initiative.AsEnumerable().Single().Budget);
            }
        }

        [Fact]
        public void RefusesNullNameAndKeyChangesOfTrackedEntities()
        {
            // The factory rejects a null name with ConstraintException before any context is
            // involved.
            Assert.Throws<ConstraintException>(() => Initiative.CreateInitiative(1, null, 0m));

            string connectionString = NewDatabaseWithInitiative((initiative, context) =>
                context.AddToDeliverable(Deliverable.CreateDeliverable(1, "Design", false)));
            using (ProjectManagementEntities context = new ProjectManagementEntities(connectionString))
            {
                Initiative initiative = context.Initiative.AsEnumerable().Single();
                // Changing the key of an entity the context tracks throws
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => initiative.Id = 2);
                Deliverable deliverable = context.Deliverable.AsEnumerable().Single();
                // The test expects the same exception when IsCompleted is changed on a tracked
                // deliverable.
                Assert.Throws<InvalidOperationException>(() => deliverable.IsCompleted = true);
            }
        }
    }
}
