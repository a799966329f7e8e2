using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace FitStepDataModel
{
    /// <summary>
    /// A physical pedometer: the number the pupils see and the device serial (-1 when unknown).
    /// One instance per row is kept in a static cache, so rosters and DBContext.Pedometers hand
    /// out the same objects.
    /// </summary>
    public class Pedometer
    {
        private static Dictionary<Guid, Pedometer> sCache = new Dictionary<Guid, Pedometer>();

        private Guid mPedometerId;
        private long mPedometerNumber;
        private long mSerialNumber;
        private readonly SQLiteConnection mConnection;

        #region Property Methods
        internal Guid PedometerId { get { return mPedometerId; } }

        public long PedometerNumber { get { return mPedometerNumber; } }

        public long SerialNumber { get { return mSerialNumber; } }
        #endregion

        #region Static Methods
        internal static void clearCache()
        {
            sCache.Clear();
        }

        /// <summary>
        /// Every pedometer row, through the cache. Returns an empty list when the query fails.
        /// </summary>
        internal static List<Pedometer> getAll(SQLiteConnection conn)
        {
            List<Pedometer> pedometers = new List<Pedometer>();
            try
            {
                using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM Pedometer", conn))
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    while (reader.Read())
                        pedometers.Add(getPedometer(reader, conn));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Unable to get pedometers: " + e.ToString());
                pedometers.Clear();
            }
            return pedometers;
        }

        /// <summary>
        /// The cached pedometer with this id, read from the database when not cached yet. Returns
        /// null when no row has the id.
        /// </summary>
        internal static Pedometer getPedometer(SQLiteConnection conn, Guid pedometerId)
        {
            Pedometer pedometer;
            if (sCache.TryGetValue(pedometerId, out pedometer))
                return pedometer;

            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM Pedometer WHERE PedometerId = @pedometerId", conn))
            {
                comm.Parameters.Add("@pedometerId", DbType.Guid).Value = pedometerId;
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                        return getPedometer(reader, conn);
                }
            }
            return null;
        }

        private static Pedometer getPedometer(SQLiteDataReader reader, SQLiteConnection conn)
        {
            Guid id = new Guid((byte[])reader["PedometerId"]);
            Pedometer pedometer;
            if (sCache.TryGetValue(id, out pedometer))
                return pedometer;

            // PedSerial is text and may be NULL (rows made by the 2.0 to 3.0 conversion); NULL or
            // text that is not a number reads as -1, unknown.
            long serial;
            if (!long.TryParse(Convert.ToString(reader["PedSerial"]), out serial))
                serial = -1;

            pedometer = new Pedometer(conn)
            {
                mPedometerId = id,
                mPedometerNumber = Convert.ToInt64(reader["PedNumber"]),
                mSerialNumber = serial
            };
            sCache[id] = pedometer;
            return pedometer;
        }
        #endregion

        private Pedometer(SQLiteConnection conn)
        {
            mConnection = conn;
        }

        /// <summary>
        /// Note the order: serial first, then the number. Inserts the row with Modified = 1 and
        /// registers the pedometer in the cache.
        /// </summary>
        internal Pedometer(SQLiteConnection conn, long serialNumber, long pedometerNumber) : this(conn)
        {
            mPedometerId = Guid.NewGuid();
            mSerialNumber = serialNumber;
            mPedometerNumber = pedometerNumber;
            insert();
            sCache[mPedometerId] = this;
        }

        public override bool Equals(object obj)
        {
            Pedometer pedometer = obj as Pedometer;
            if (pedometer == null)
                return false;
            return mPedometerId == pedometer.mPedometerId;
        }

        public override int GetHashCode()
        {
            return mPedometerId.GetHashCode();
        }

        public override string ToString()
        {
            return mPedometerNumber.ToString();
        }

        private bool insert()
        {
            using (SQLiteCommand comm = new SQLiteCommand())
            {
                comm.Connection = mConnection;
                comm.CommandText = "INSERT INTO Pedometer (PedometerId, PedNumber, PedSerial, Modified) VALUES (@pedometerId, @pedNumber, @pedSerial, 1)";
                comm.Parameters.Add("@pedometerId", DbType.Guid).Value = mPedometerId;
                comm.Parameters.Add("@pedNumber", DbType.Int64).Value = mPedometerNumber;
                comm.Parameters.Add("@pedSerial", DbType.String).Value = mSerialNumber.ToString();
                return comm.ExecuteNonQuery() != -1;
            }
        }
    }
}
