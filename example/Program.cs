/*
 * Builds a fresh database from the schema script and stores one initiative, two deliverables and
 * two weekly statuses in a single save. It then opens a second context and prints each initiative
 * with its open deliverables, and each week's cost and active defect count. The second context
 * starts with nothing tracked, so the printed values come back from the database through lazy
 * loading of the navigation collections.
 */
namespace ProjectManagementData.Example
{
    using System;
    using System.IO;
    using System.Linq;

    // Records one initiative with its deliverables and weekly status reports in a new database,
    // then reads them back in a new context and prints a report.
    public static class Program
    {
        public static void Main()
        {
            // File.Delete does nothing when the file is absent, so a first run and a rerun both
            // start from an empty file for the schema script.
            File.Delete("ProjectManagement.db");
            using (ProjectManagementEntities context = new ProjectManagementEntities())
            {
                // The tables must exist before SaveChanges. The script is read from the program's
                // base directory, not the working directory.
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProjectManagementModel.sql")));

                Initiative initiative = Initiative.CreateInitiative(1, "Customer portal", 250000m);
                initiative.StartDate = new DateTime(2026, 11, 2);
                context.AddToInitiative(initiative);

                Deliverable design = Deliverable.CreateDeliverable(1, "Design review", true);
                // Linking by reference is enough, because the foreign key is taken from the
                // initiative when the changes are saved.
                design.Initiative = initiative;
                context.AddToDeliverable(design);
                Deliverable release = Deliverable.CreateDeliverable(2, "First release", false);
                release.Initiative = initiative;
                context.AddToDeliverable(release);

                WeeklyStatus first = WeeklyStatus.CreateWeeklyStatus(1, new DateTime(2026, 11, 2), 12500.50m);
                first.Initiative = initiative;
                first.ActiveDefectCount = 7;
                first.ResolvedDefectCount = 2;
                first.ClosedDefectCount = 1;
                first.OtherDefectCount = 0;
                context.AddToWeeklyStatus(first);
                WeeklyStatus second = WeeklyStatus.CreateWeeklyStatus(2, new DateTime(2026, 11, 9), 14100m);
                second.Initiative = initiative;
                second.ActiveDefectCount = 4;
                second.ResolvedDefectCount = 3;
                second.ClosedDefectCount = 3;
                second.OtherDefectCount = 1;
                context.AddToWeeklyStatus(second);

                // One SaveChanges writes all five rows together.
                context.SaveChanges();
            }

            using (ProjectManagementEntities context = new ProjectManagementEntities())
            {
                foreach (Initiative initiative in context.Initiative.OrderBy(i => i.Id))
                {
                    Console.WriteLine("{0}: budget {1:N2}, started {2:yyyy-MM-dd}", initiative.Name, initiative.Budget, initiative.StartDate);
                    // Only First release is printed here, since Design review was created as
                    // completed.
                    foreach (Deliverable deliverable in initiative.Deliverable.Where(d => !d.IsCompleted))
                    {
                        Console.WriteLine("  open deliverable: {0}", deliverable.Name);
                    }
                    foreach (WeeklyStatus status in initiative.WeeklyStatus.OrderBy(s => s.WeekOf))
                    {
                        Console.WriteLine("  week of {0:yyyy-MM-dd}: cost {1:N2}, active defects {2}", status.WeekOf, status.Cost, status.ActiveDefectCount);
                    }
                }
            }
        }
    }
}
