/*
 * Stores one pedometer reading in the local SQLite Workout table and ties it to a roster entry.
 * The internal constructor inserts the row under a new id with Modified = 1, and both it and the
 * Roster setter then set that entry's WorkoutRecorded to Recorded. Deletion goes through the
 * static pair canDeleteWorkout and maybeDeleteWorkout, which check the Modified flag before
 * removing a row, so the instance delete and callers holding only an id follow one rule. The
 * connection passed in is kept and used for every later command; the class neither opens nor
 * closes it.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace FitStepDataModel
{
    /// <summary>
    /// One pedometer reading, recorded against a roster entry.
    /// </summary>
    public class Workout
    {
        /// <summary>
        /// The values read from a pedometer. Times are whole seconds.
        /// </summary>
        public class WorkoutData
        {
            public int Steps { get; set; }
            public int SPM { get; set; }
            public int MVPA { get; set; }
            public int ActiveTime { get; set; }
            public int MVPA60 { get; set; }
            public int MVPA80 { get; set; }
            public int MVPA90 { get; set; }
            public int MVPA100 { get; set; }
            public int MVPA110 { get; set; }
            public int MVPA120 { get; set; }
            public int MVPA130 { get; set; }
            public int MVPA140 { get; set; }
            public int MVPA150 { get; set; }
            public int MVPA160 { get; set; }
            public DateTime ReadTime { get; set; }
        }

        /// <summary>
        /// Set once in the constructor; every later UPDATE and DELETE finds the row by this id.
        /// </summary>
        private Guid mWorkoutId;
        private Roster mRoster;
        /// <summary>
        /// Only Steps, MVPA and ActiveTime are exposed; the other values are written at insert and
        /// not read back here.
        /// </summary>
        private WorkoutData mData;
        private readonly SQLiteConnection mConnection;

        #region Property Methods
        /// <summary>
        /// The setter moves the reading to another entry and saves it with Modified = 1.
        /// </summary>
        public Roster Roster
        {
            get { return mRoster; }
            set
            {
                // When Equals reports the same entry, nothing is written, so the row's Modified
                // flag stays as it was.
                if (mRoster.Equals(value))
                    return;
                mRoster = value;
                // Setting Modified = 1 again marks a moved reading as changed, which also makes it
                // deletable again under canDeleteWorkout.
                using (SQLiteCommand comm = new SQLiteCommand("UPDATE Workout SET RosterId = @rosterId, Modified = 1 WHERE WorkoutId = @workoutId", mConnection))
                {
                    comm.Parameters.Add("@rosterId", DbType.Guid).Value = mRoster.RosterId;
                    comm.Parameters.Add("@workoutId", DbType.Guid).Value = mWorkoutId;
                    comm.ExecuteNonQuery();
                }
                // Only the new entry is marked; the status of the entry the reading left is not
                // changed here.
                mRoster.WorkoutRecorded = Roster.WorkoutStatus.Recorded;
            }
        }

        public int Steps { get { return mData.Steps; } }

        public int MVPA { get { return mData.MVPA; } }

        public int ActiveTime { get { return mData.ActiveTime; } }
        #endregion

        /// <summary>
        /// Inserts the reading with Modified = 1 and marks the entry as having a workout.
        /// </summary>
        internal Workout(SQLiteConnection conn, Roster roster, WorkoutData data)
        {
            mConnection = conn;
            mWorkoutId = Guid.NewGuid();
            mRoster = roster;
            mData = data;

            // Modified is written as the literal 1, so a new reading always starts as unsynced and
            // may be deleted until the flag is cleared elsewhere.
            using (SQLiteCommand comm = new SQLiteCommand("INSERT INTO Workout (WorkoutId, RosterId, Steps, SPM, MVPA, ActiveTime, MVPA60, MVPA80, MVPA90, MVPA100, MVPA110, MVPA120, MVPA130, MVPA140, MVPA150, MVPA160, ReadTime, Modified)" +
                " VALUES (@workoutId, @rosterId, @steps, @spm, @mvpa, @activeTime, @mvpa60, @mvpa80, @mvpa90, @mvpa100, @mvpa110, @mvpa120, @mvpa130, @mvpa140, @mvpa150, @mvpa160, @readTime, 1)", conn))
            {
                comm.Parameters.Add("@workoutId", DbType.Guid).Value = mWorkoutId;
                comm.Parameters.Add("@rosterId", DbType.Guid).Value = roster.RosterId;
                comm.Parameters.Add("@steps", DbType.Int32).Value = data.Steps;
                comm.Parameters.Add("@spm", DbType.Int32).Value = data.SPM;
                comm.Parameters.Add("@mvpa", DbType.Int32).Value = data.MVPA;
                comm.Parameters.Add("@activeTime", DbType.Int32).Value = data.ActiveTime;
                comm.Parameters.Add("@mvpa60", DbType.Int32).Value = data.MVPA60;
                comm.Parameters.Add("@mvpa80", DbType.Int32).Value = data.MVPA80;
                comm.Parameters.Add("@mvpa90", DbType.Int32).Value = data.MVPA90;
                comm.Parameters.Add("@mvpa100", DbType.Int32).Value = data.MVPA100;
                comm.Parameters.Add("@mvpa110", DbType.Int32).Value = data.MVPA110;
                comm.Parameters.Add("@mvpa120", DbType.Int32).Value = data.MVPA120;
                comm.Parameters.Add("@mvpa130", DbType.Int32).Value = data.MVPA130;
                comm.Parameters.Add("@mvpa140", DbType.Int32).Value = data.MVPA140;
                comm.Parameters.Add("@mvpa150", DbType.Int32).Value = data.MVPA150;
                comm.Parameters.Add("@mvpa160", DbType.Int32).Value = data.MVPA160;
                // DbType.DateTime stores the full read time, not just the date.
                comm.Parameters.Add("@readTime", DbType.DateTime).Value = data.ReadTime;
                comm.ExecuteNonQuery();
            }

            // This runs only after ExecuteNonQuery returns; if the insert throws, the entry is
            // left unmarked.
            roster.WorkoutRecorded = Roster.WorkoutStatus.Recorded;
        }

        /// <summary>
        /// Deletes the reading under the canDeleteWorkout rule. Returns true when it was deleted.
        /// </summary>
        public bool delete()
        {
            return maybeDeleteWorkout(mWorkoutId, mConnection);
        }

        /// <summary>
        /// Only a reading that was never synced (Modified = 1) may be deleted; one the server
        /// already has is kept. False also when no such reading exists.
        /// </summary>
        internal static bool canDeleteWorkout(Guid workoutId, SQLiteConnection conn)
        {
            using (SQLiteCommand comm = new SQLiteCommand("SELECT Modified FROM Workout WHERE WorkoutId = @workoutId", conn))
            {
                comm.Parameters.Add("@workoutId", DbType.Guid).Value = workoutId;
                object modified = comm.ExecuteScalar();
                // ExecuteScalar gives null when no row has this id and DBNull when the row's
                // Modified is NULL. Both cases return false, as does a stored false.
                return modified != null && modified != DBNull.Value && (bool)modified;
            }
        }

        /// <summary>
        /// Deletes the row when canDeleteWorkout allows it, and returns whether it did.
        /// </summary>
        internal static bool maybeDeleteWorkout(Guid workoutId, SQLiteConnection conn)
        {
            // The check and the delete are two separate commands on the same connection.
            if (!canDeleteWorkout(workoutId, conn))
                return false;

            using (SQLiteCommand comm = new SQLiteCommand("DELETE FROM Workout WHERE WorkoutId = @workoutId", conn))
            {
                comm.Parameters.Add("@workoutId", DbType.Guid).Value = workoutId;
                // Returns true only when exactly one row was removed, so a row gone between the
                // check and the delete gives false.
                return comm.ExecuteNonQuery() == 1;
            }
        }
    }
}
