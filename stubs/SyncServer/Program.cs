// Stands in for the sync server the program posts to (QuaviMex DatabaseSync/SyncToCloudDataModel).
// It runs on 127.0.0.1 with HttpListener and keeps everything in memory: each POST carries one
// instructor's changed rows (FitStepDataModel.DatabaseSync.DatabaseChanges) with Basic
// credentials, instructor number and access code. An instructor number keeps the access code it
// first came with; any other code gets 401. A posted student the server does not hold yet, whose
// student number it holds for another student with other details, is a conflict unless the
// student carries ForceCreate: then nothing is stored and the answer is 409 with a JSON array of
// {"StudentId": posted id, "ServerStudent": the stored StudentJSON}, which
// FitStepDataModel.DatabaseSync.ResolveConflicts reads. Otherwise the rows are stored and the
// answer is 200 with no body (the program reads none).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using FitStepDataModel.DatabaseSync;

namespace SyncServer
{
    [DataContract]
    internal class StudentConflictJSON
    {
        [DataMember]
        public Guid StudentId { get; set; }

        [DataMember]
        public StudentJSON ServerStudent { get; set; }
    }

    /// <summary>
    /// What the server holds for one instructor number.
    /// </summary>
    internal class Account
    {
        public string AccessCode;
        public Dictionary<Guid, StudentJSON> Students = new Dictionary<Guid, StudentJSON>();
        public Dictionary<Guid, InstructorJSON> Instructors = new Dictionary<Guid, InstructorJSON>();
        public Dictionary<Guid, GradeJSON> Grades = new Dictionary<Guid, GradeJSON>();
        public Dictionary<Guid, PeClassJSON> PeClasses = new Dictionary<Guid, PeClassJSON>();
        public Dictionary<Guid, RosterJSON> Rosters = new Dictionary<Guid, RosterJSON>();
        // Workouts carry no id of their own; a roster has one per read time.
        public Dictionary<(Guid, DateTime), WorkoutJSON> Workouts = new Dictionary<(Guid, DateTime), WorkoutJSON>();
    }

    internal static class Program
    {
        private static readonly Dictionary<string, Account> sAccounts = new Dictionary<string, Account>();

        private static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: SyncServer <port>");
                return 2;
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Sync server stand-in on http://127.0.0.1:" + port + "/");
            // One request at a time, so the accounts need no locking.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    handle(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    context.Response.Abort();
                }
            }
        }

        private static void handle(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            byte[] body = new byte[0];
            string number;
            Account account;
            if (context.Request.HttpMethod != "POST")
            {
                response.StatusCode = 405;
                number = "";
            }
            else if ((account = authenticate(context.Request, out number)) == null)
            {
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"sync\"");
            }
            else
            {
                DatabaseChanges changes;
                try
                {
                    changes = (DatabaseChanges)new DataContractJsonSerializer(typeof(DatabaseChanges)).ReadObject(context.Request.InputStream);
                }
                catch (SerializationException)
                {
                    changes = null;
                }

                List<StudentConflictJSON> conflicts;
                if (changes == null)
                    response.StatusCode = 400;
                else if ((conflicts = findConflicts(account, changes)).Count > 0)
                {
                    response.StatusCode = 409;
                    response.ContentType = "application/json";
                    MemoryStream stream = new MemoryStream();
                    new DataContractJsonSerializer(typeof(List<StudentConflictJSON>)).WriteObject(stream, conflicts);
                    body = stream.ToArray();
                }
                else
                {
                    store(account, changes);
                    response.StatusCode = 200;
                }
            }

            Console.WriteLine("{0} {1} {2}: {3}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, number, response.StatusCode);
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        /// <summary>
        /// The account for the Basic credentials, made on an instructor number's first request;
        /// null when they are missing or the access code is not the one the number first came with.
        /// </summary>
        private static Account authenticate(HttpListenerRequest request, out string number)
        {
            number = "";
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string credentials;
            try
            {
                // The program encodes with the Windows code page; Latin-1 keeps every byte, so the
                // same code always decodes the same.
                credentials = Encoding.Latin1.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
            int colon = credentials.IndexOf(':');
            if (colon <= 0)
                return null;
            number = credentials.Substring(0, colon);
            string accessCode = credentials.Substring(colon + 1);

            Account account;
            if (!sAccounts.TryGetValue(number, out account))
            {
                account = new Account { AccessCode = accessCode };
                sAccounts[number] = account;
            }
            return account.AccessCode == accessCode ? account : null;
        }

        private static List<StudentConflictJSON> findConflicts(Account account, DatabaseChanges changes)
        {
            List<StudentConflictJSON> conflicts = new List<StudentConflictJSON>();
            foreach (StudentJSON posted in changes.Students)
            {
                if (posted.ForceCreate || account.Students.ContainsKey(posted.StudentId) || string.IsNullOrEmpty(posted.StudentNumber))
                    continue;
                foreach (StudentJSON held in account.Students.Values.Where(s => s.StudentNumber == posted.StudentNumber))
                {
                    if (held.FirstName != posted.FirstName || held.LastName != posted.LastName || held.Gender != posted.Gender)
                        conflicts.Add(new StudentConflictJSON { StudentId = posted.StudentId, ServerStudent = held });
                }
            }
            return conflicts;
        }

        private static void store(Account account, DatabaseChanges changes)
        {
            foreach (StudentJSON student in changes.Students)
                account.Students[student.StudentId] = student;
            foreach (InstructorJSON instructor in changes.Instructors)
                account.Instructors[instructor.InstructorId] = instructor;
            foreach (GradeJSON grade in changes.Grades)
                account.Grades[grade.GradeId] = grade;
            foreach (PeClassJSON peClass in changes.PeClasses)
                account.PeClasses[peClass.PeClassId] = peClass;
            foreach (RosterJSON roster in changes.Rosters)
                account.Rosters[roster.RosterId] = roster;
            foreach (WorkoutJSON workout in changes.Workouts)
                account.Workouts[(workout.RosterId, workout.ReadTime)] = workout;
        }
    }
}
