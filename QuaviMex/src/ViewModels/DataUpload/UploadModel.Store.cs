using System;
using System.Collections.Generic;
using System.Linq;
using FitStepDataModel;
using QuaviMex.PedometerReader;

namespace QuaviMex.ViewModels.DataUpload
{
    /// <summary>
    /// The part of UploadModel that decides which roster entry a reading belongs to and stores it.
    /// It needs no WPF.
    /// </summary>
    public partial class UploadModel
    {
        /// <summary>
        /// The active roster entry, in an active class, whose pedometer has this number. A number is
        /// unique only within a class (Roster.Pedometer), so when several classes use it the entry in
        /// the selected class is taken; with none there, an entry is taken only when it is the only
        /// one. Null means the user has to choose.
        /// </summary>
        internal static Roster findRoster(IEnumerable<Instructor> instructors, long pedometerNumber, PeClass selectedClass)
        {
            List<Roster> rosters = (from instructor in instructors
                                    where instructor.IsActive
                                    from grade in instructor.Grades
                                    where grade.IsActive
                                    from peClass in grade.PeClasses
                                    where peClass.IsActive
                                    from roster in peClass.RosterList
                                    where roster.IsActive && roster.Pedometer != null && roster.Pedometer.PedometerNumber == pedometerNumber
                                    select roster).ToList();

            Roster inSelectedClass = rosters.FirstOrDefault(r => selectedClass != null && r.PeClassId == selectedClass.PeClassId);
            if (inSelectedClass != null)
                return inSelectedClass;

            return rosters.Count == 1 ? rosters[0] : null;
        }

        /// <summary>
        /// Stores the reading on the roster entry. The reader gives times in seconds with 1/128 s
        /// parts and the table holds whole seconds, so times are rounded. The reading carries no
        /// SPM; that comes from the pedometer's link reply.
        /// </summary>
        internal static Workout storeWorkout(DBContext context, Roster roster, PedometerData data, int spm)
        {
            Workout.WorkoutData workoutData = new Workout.WorkoutData
            {
                Steps = data.step,
                SPM = spm,
                MVPA = seconds(data.mvpa),
                ActiveTime = seconds(data.actTime),
                MVPA60 = seconds(data.mvpa60),
                MVPA80 = seconds(data.mvpa80),
                MVPA90 = seconds(data.mvpa90),
                MVPA100 = seconds(data.mvpa100),
                MVPA110 = seconds(data.mvpa110),
                MVPA120 = seconds(data.mvpa120),
                MVPA130 = seconds(data.mvpa130),
                MVPA140 = seconds(data.mvpa140),
                MVPA150 = seconds(data.mvpa150),
                MVPA160 = seconds(data.mvpa160),
                ReadTime = data.readTime
            };
            return context.createWorkout(roster, workoutData);
        }

        private static int seconds(double time)
        {
            return (int)Math.Round(time);
        }
    }
}
